using System;
using System.Windows.Forms;
namespace PretenderEditor
{
    static class Program
    {
        /// <summary>
        /// Starts the viewer. A folder given as the first argument replaces Form1.DefaultDir
        /// before the form lists its files.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
                Form1.DefaultDir = args[0];
            Application.Run(new Form1());
        }
    }
}
