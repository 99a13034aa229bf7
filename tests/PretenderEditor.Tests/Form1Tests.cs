using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PretenderEditor;
using Xunit;

// Form1.DefaultDir and CPretender's paths and scales are static, shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PretenderEditor.Tests
{
    public class Form1Tests
    {
        public static readonly string StubDir = Path.GetFullPath(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "newlords"));

        [Fact]
        public void Start_ListsTheFolders2hFilesOnly()
        {
            Form1.DefaultDir = StubDir;
            using (Form1 form = new Form1())
            {
                ListBox list = (ListBox)form.Controls["lbPretenderFileList"];
                string[] listed = list.Items.Cast<FileInfo>().Select(f => f.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "abyssus.2h", "morgath.2h", "zephyra.2h" }, listed);
            }
        }

        [Fact]
        public void Start_MissingFolderThrows()
        {
            Form1.DefaultDir = Path.Combine(StubDir, "missing");
            Assert.Throws<DirectoryNotFoundException>(() => new Form1());
        }
    }
}
