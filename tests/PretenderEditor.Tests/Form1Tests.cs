/*
 * Drives Form1 against a folder of stub .2h files, checking what it lists on start, what it shows
 * for a picked file, and the change-folder button. Each test sets the static Form1.DefaultDir
 * before constructing the form, and the form lists files on construction, so tests run serially.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1.DefaultDir is static, shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PretenderEditor.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Five levels up from the test build output, then stubs/newlords; that folder must hold
        /// exactly abyssus.2h, morgath.2h and zephyra.2h as its .2h files.
        /// </summary>
        public static readonly string StubDir = Path.GetFullPath(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "newlords"));

        [Fact]
        public void Start_ListsTheFolders2hFilesOnly()
        {
            Form1.DefaultDir = StubDir;
            using (Form1 form = new Form1())
            {
                ListBox list = (ListBox)form.Controls["lbPretenderFileList"];
                // Names are sorted so the assertion does not rely on folder order.
                string[] listed = list.Items.Cast<FileInfo>().Select(f => f.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "abyssus.2h", "morgath.2h", "zephyra.2h" }, listed);
            }
        }

        [Fact]
        public void Start_MissingFolderOpensWithAnEmptyList()
        {
            // A nonexistent folder must give an empty list, not an exception.
            Form1.DefaultDir = Path.Combine(StubDir, "missing");
            using (Form1 form = new Form1())
                Assert.Empty(((ListBox)form.Controls["lbPretenderFileList"]).Items);
        }

        [Fact]
        public void PickFile_ShowsItsFieldsAndCosts()
        {
            Form1.DefaultDir = StubDir;
            using (Form1 form = new Form1())
            {
                ListBox list = (ListBox)form.Controls["lbPretenderFileList"];
                list.SelectedItem = list.Items.Cast<FileInfo>().Single(f => f.Name == "abyssus.2h");

                Assert.Equal("Dagon", form.Controls["tbPretType"].Text);
                Assert.Equal("Abyssus", form.Controls["tbPretName"].Text);
                Assert.Equal("Awake", form.Controls["txtAwakeStatus"].Text);
                Assert.Equal("350", form.Controls["txtInitialCost"].Text);
                // The costs agree: 100 base + 74 magic + 21 dominion - 80 scales = 115 total.
                Assert.Equal("100", form.Controls["txtPretenderCost"].Text);
                Assert.Equal("74", form.Controls["txtMagicCost"].Text);
                Assert.Equal("21", form.Controls["txtDominionCost"].Text);
                Assert.Equal("-80", form.Controls["txtScalesCost"].Text);
                Assert.Equal("115", form.Controls["txtTotalCost"].Text);
            }
        }

        [Fact]
        public void ChangeDir_ListsThePickedFolderAndOpensItsFile()
        {
            string other = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(other);
            // A renamed copy plus a .txt file shows the list comes from the new folder and is
            // filtered by extension.
            File.Copy(Path.Combine(StubDir, "zephyra.2h"), Path.Combine(other, "other.2h"));
            File.WriteAllText(Path.Combine(other, "notes.txt"), "not a pretender");
            Form1.DefaultDir = StubDir;
            try
            {
                using (Form1 form = new Form1())
                using (Timer accept = new Timer { Interval = 200 })
                {
                    // The private dialog is read by reflection so its SelectedPath can be preset.
                    FolderBrowserDialog dialog = (FolderBrowserDialog)typeof(Form1)
                        .GetField("fbdSelectPretDir", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    dialog.SelectedPath = other;
                    // The dialog is modal and blocks PerformClick, so this Forms Timer, ticked by
                    // the dialog's own message loop, waits for a second open form and presses its
                    // accept button; earlier ticks just return.
                    accept.Tick += (sender, e) =>
                    {
                        Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                        if (open == null)
                            return;
                        accept.Stop();
                        open.AcceptButton.PerformClick();
                    };
                    form.Show();
                    accept.Start();
                    ((Button)form.Controls["btnChangeDir"]).PerformClick();

                    ListBox list = (ListBox)form.Controls["lbPretenderFileList"];
                    Assert.Equal(new[] { "other.2h" }, list.Items.Cast<FileInfo>().Select(f => f.Name));
                    list.SelectedIndex = 0;
                    Assert.Equal("Lord of the Sky", form.Controls["tbPretType"].Text);
                    Assert.Equal("Sleeping", form.Controls["txtAwakeStatus"].Text);
                }
            }
            finally
            {
                // Removes the temp folder even when an assertion fails.
                Directory.Delete(other, true);
            }
        }
    }
}
