/*
 * Each test gets a fresh temporary folder and a shown MainWindow, because xUnit makes a new
 * instance of the class for every test and calls Dispose after it. The tests reach the window's
 * private controls by field name through reflection and click its menu items. A menu item that
 * opens a modal dialog returns from PerformClick only once the dialog closes, so a WinForms timer
 * is armed beforehand; it ticks inside the dialog's message loop and answers it. Extraction goes
 * on after the click returns, so Extract pumps messages until the window is enabled again.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Archivist.Tests {
    // Drives the main window through its menus and controls as a user would, under Mono (and Xvfb where there is no screen).
    public class MainWindowTests : IDisposable {
        private readonly string folder = ArchiveTests.NewFolder();
        private readonly MainWindow window = new MainWindow();

        public MainWindowTests() {
            // Mono's file dialog opens where it was last used, and can't be answered once that folder is gone: forget it.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("RemoveClassValue").Invoke(null, new object[] { "FileDialog", "LastFolder" });
            // The window is shown so that its controls exist and their Visible values reflect the
            // form, which the find panel checks rely on.
            window.Show();
        }

        public void Dispose() {
            window.Dispose();
            Directory.Delete(folder, true);
        }

        #region Helpers
        private T Get<T>(string field) {
            // GetField returns null for a misspelt name, so a wrong field name fails here with a
            // NullReferenceException rather than an assertion.
            return (T)typeof(MainWindow).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private void Click(string menu) {
            // For an item that opens a modal dialog, this call blocks until the dialog closes.
            Get<ToolStripMenuItem>(menu).PerformClick();
        }

        private string WriteSample() {
            // The entries feed the find tests: abc.epf, Abc.pal and abcd.epf contain "abc", only
            // Abc.pal has it in that case, and ../out.epf points outside any output folder. There
            // are four .epf entries and one .pal, and the sizes total 1000 + 3 + 2 + 1 + 2 = 1008
            // bytes.
            return ArchiveTests.WriteArchive(folder, "legend.dat",
                Tuple.Create("hair01.epf", Enumerable.Repeat((byte)7, 1000).ToArray()),
                Tuple.Create("abc.epf", new byte[] { 1, 2, 3 }),
                Tuple.Create("Abc.pal", new byte[] { 4, 5 }),
                Tuple.Create("abcd.epf", new byte[] { 6 }),
                Tuple.Create("../out.epf", new byte[] { 8, 9 }));
        }

        // Answers the next file or folder dialog with the path (Cancel when it is null), as Mono shows it.
        private static System.Windows.Forms.Timer AnswerDialog(string path) {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's message
            // loop, so it can act while ShowDialog blocks the test.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += delegate {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if ( form == null )
                    return;
                // The timer stops before it answers, so it handles one dialog only and a later
                // dialog in the same test is left alone.
                timer.Stop();
                if ( path == null ) {
                    // Setting DialogResult on a modal form closes it with that result.
                    form.DialogResult = DialogResult.Cancel;
                    return;
                }
                // The dialog form keeps the FileDialog or FolderBrowserDialog that opened it in
                // this field.
                object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                if ( dialog is FileDialog )
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                else
                    ((FolderBrowserDialog)dialog).SelectedPath = path;
                // Pressing the accept button confirms the path typed in, as OK would.
                form.AcceptButton.PerformClick();
            };
            timer.Start();
            // The timer is returned so that a caller expecting no dialog can stop it after the
            // click, instead of leaving it to answer a dialog later in the test.
            return timer;
        }

        private void Open(string path) {
            // The answer must be armed before the click, because the click does not return while
            // the dialog is open.
            AnswerDialog(path);
            Click("openArchiveMenu");
        }

        // Extracts into a new folder through the menu, pressing the progress dialog's Cancel at once when asked to.
        private string Extract(string menu, bool cancel) {
            // CreateDirectory returns the existing folder if it is there, so a second call in one
            // test reuses "out".
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            AnswerDialog(output);
            Click(menu);
            if ( cancel )
                Application.OpenForms.OfType<ExtractProgressDialog>().Single().Controls.OfType<Button>().Single().PerformClick();
            DateTime end = DateTime.Now.AddSeconds(30);
            // Pumping messages lets the extraction and its dialog run to the end. The 30-second
            // deadline makes a hang fail the assertion instead of blocking the run.
            while ( !window.Enabled && DateTime.Now < end ) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(window.Enabled);
            Assert.Empty(Application.OpenForms.OfType<ExtractProgressDialog>());
            return output;
        }
        #endregion

        [Fact]
        public void StartShowsTheEmptyWindow() {
            Assert.Equal("Sapphire", window.Text);
            // Only the first five top-level items are compared, so any items after them are not
            // checked.
            Assert.Equal(new[] { "&File", "&Edit", "&View", "&Tools", "&Help" }, Get<MenuStrip>("menuStrip").Items.Cast<ToolStripItem>().Take(5).Select(i => i.Text));
            Assert.Empty(Get<ListView>("archiveList").Items);
            Assert.Equal("Ready.", Get<ToolStripStatusLabel>("statusLabel").Text);
            Assert.Equal("0 Files", Get<ToolStripStatusLabel>("fileCountLabel").Text);
            Assert.Equal("0 Bytes", Get<ToolStripStatusLabel>("fileSizeLabel").Text);
            Assert.Equal(3, Get<ImageList>("findImageList").Images.Count);
        }

        [Fact]
        public void OpenListsTheFilesGroupedByTypeAndCancelKeepsThem() {
            Open(WriteSample());
            ListView list = Get<ListView>("archiveList");
            // Items keep the archive's order and are not sorted.
            Assert.Equal(new[] { "hair01.epf", "abc.epf", "Abc.pal", "abcd.epf", "../out.epf" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Groups are named by the upper-case extension with its dot, in order of first
            // appearance.
            Assert.Equal(new[] { ".EPF", ".PAL" }, list.Groups.Cast<ListViewGroup>().Select(g => g.Name));
            Assert.Equal(4, list.Groups[".EPF"].Items.Count);
            // The expected size text assumes a culture that groups thousands with a comma.
            Assert.Equal(new[] { "hair01.epf", "EPF File", "1,000 bytes" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("5 Files", Get<ToolStripStatusLabel>("fileCountLabel").Text);
            // 1,008 is the sum of the five entry sizes: 1000 + 3 + 2 + 1 + 2.
            Assert.Equal("1,008 Bytes", Get<ToolStripStatusLabel>("fileSizeLabel").Text);
            Assert.Equal("Sapphire - [legend.dat]", window.Text);

            // Cancelling the open dialog must keep the loaded archive and title.
            Open(null);
            Assert.Equal("Sapphire - [legend.dat]", window.Text);
            Assert.Equal(5, list.Items.Count);
        }

        [Fact]
        public void NewEmptiesTheWindowAndLeavesNothingToExtract() {
            Open(WriteSample());
            Click("newArchiveMenu");
            Assert.Empty(Get<ListView>("archiveList").Items);
            Assert.Equal("0 Files", Get<ToolStripStatusLabel>("fileCountLabel").Text);
            Assert.Equal("0 Bytes", Get<ToolStripStatusLabel>("fileSizeLabel").Text);
            Assert.Equal("Sapphire - [Untitled]", window.Text);
            Assert.Equal("New data archive created.", Get<ToolStripStatusLabel>("statusLabel").Text);

            // The dialog, if one appears, is answered with the test folder itself, so anything
            // extracted would show up next to legend.dat.
            System.Windows.Forms.Timer answer = AnswerDialog(folder);
            Click("extractAllMenu");
            answer.Stop();
            Assert.True(window.Enabled);
            Assert.Equal(new[] { Path.Combine(folder, "legend.dat") }, Directory.GetFileSystemEntries(folder));
        }

        [Fact]
        public void ViewModeMenusSwitchTheListView() {
            ListView list = Get<ListView>("archiveList");
            Click("listViewModeMenu");
            Assert.Equal(View.List, list.View);
            Click("tileViewModeMenu");
            Assert.Equal(View.Tile, list.View);
            // Choosing one view mode unchecks the others.
            Assert.False(Get<ToolStripMenuItem>("listViewModeMenu").Checked);
            Click("detailsViewModeMenu");
            Assert.Equal(View.Details, list.View);
            Assert.True(Get<ToolStripMenuItem>("detailsViewModeMenu").Checked);
            Assert.False(Get<ToolStripMenuItem>("tileViewModeMenu").Checked);
        }

        [Fact]
        public void GroupFileTypesTurnsTheGroupsOffAndOn() {
            Open(WriteSample());
            ListView list = Get<ListView>("archiveList");
            ComboBox type = Get<ComboBox>("findTypeCombo");
            // Grouping is on after an open, so this first click turns it off, and the type filter
            // is disabled along with it.
            Click("groupFileTypesMenu");
            Assert.Empty(list.Groups);
            Assert.False(type.Enabled);

            Click("groupFileTypesMenu");
            Assert.Equal(4, list.Groups[".EPF"].Items.Count);
            Assert.True(type.Enabled);
            Assert.Equal(new[] { "All Files", "EPF Files", "PAL Files" }, type.Items.Cast<string>());

            // Grouping is switched off while another archive opens and back on afterwards, so the
            // groups must be rebuilt from the new archive and not kept from the old one.
            Click("groupFileTypesMenu");
            Open(ArchiveTests.WriteArchive(folder, "other.dat", Tuple.Create("one.bmp", new byte[] { 1 }), Tuple.Create("two.bmp", new byte[] { 2 })));
            Click("groupFileTypesMenu");
            Assert.Equal(new[] { ".BMP" }, list.Groups.Cast<ListViewGroup>().Select(g => g.Name));
            Assert.Equal(2, list.Groups[".BMP"].Items.Count);
        }

        [Fact]
        public void FindSelectsMatchingNamesAndStepsThroughThem() {
            Open(WriteSample());
            ListView list = Get<ListView>("archiveList");
            TextBox text = Get<TextBox>("findText");
            Label results = Get<Label>("findResultsLabel");
            Click("findMenu");
            Assert.True(Get<Panel>("findPanel").Visible);

            // Setting Text raises TextChanged, which runs the search at once. With match case off
            // the matches are indices 1, 2 and 3, the first of them is selected, and there is
            // nothing before it.
            text.Text = "abc";
            Assert.Equal("3 results found.", results.Text);
            Assert.Equal(new[] { 1 }, list.SelectedIndices.Cast<int>());
            Assert.False(Get<ToolStripMenuItem>("findPreviousMenu").Enabled);
            Click("findNextMenu");
            // Two steps go from 1 to 2 to 3. At the last match, Next is disabled.
            Click("findNextMenu");
            Assert.Equal(new[] { 3 }, list.SelectedIndices.Cast<int>());
            Assert.False(Get<Button>("findNextButton").Enabled);
            Click("findPreviousMenu");
            Assert.Equal(new[] { 2 }, list.SelectedIndices.Cast<int>());

            Get<CheckBox>("matchCaseCheck").Checked = true;
            // With match case on, only Abc.pal matches.
            text.Text = "Abc";
            Assert.Equal("1 result found.", results.Text);
            Assert.Equal(new[] { 2 }, list.SelectedIndices.Cast<int>());

            Get<CheckBox>("matchCaseCheck").Checked = false;
            Get<CheckBox>("wholeWordCheck").Checked = true;
            // With whole word on, none of the five names matches "abc", even abc.epf, so the
            // comparison covers the whole name, extension included.
            text.Text = "abc";
            Assert.Equal("No results found.", results.Text);
            Assert.Equal(System.Drawing.Color.Red, results.ForeColor);
            Assert.Empty(list.SelectedIndices);

            Get<CheckBox>("wholeWordCheck").Checked = false;
            // The type filter narrows the case-insensitive "abc" matches to the one .pal entry.
            Get<ComboBox>("findTypeCombo").SelectedItem = "PAL Files";
            Assert.Equal("1 result found.", results.Text);
            Assert.Equal(new[] { 2 }, list.SelectedIndices.Cast<int>());

            PictureBox close = Get<PictureBox>("closeFindBox");
            // PictureBox has no PerformClick, so its protected OnClick is invoked to raise Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(close, new object[] { EventArgs.Empty });
            Assert.False(Get<Panel>("findPanel").Visible);
        }

        [Fact]
        public void ExtractFilesFromTheListMenuWritesTheSelectedEntriesInsideTheFolder() {
            Open(WriteSample());
            ListView list = Get<ListView>("archiveList");
            list.SelectedIndices.Clear();
            System.Windows.Forms.Timer answer = AnswerDialog(folder);
            // With nothing selected, no file is written. The folder must still hold only
            // legend.dat.
            Click("extractFilesMenu");
            answer.Stop();
            Assert.Single(Directory.GetFileSystemEntries(folder));

            list.SelectedIndices.Add(1);
            list.SelectedIndices.Add(4);
            // Entries 1 and 4 are abc.epf and ../out.epf.
            string output = Extract("extractContextMenu", false);
            Assert.Equal(new[] { Path.Combine(output, "abc.epf") }, Directory.GetFiles(output));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(output, "abc.epf")));
            // ../out.epf would resolve to this path beside the output folder, and it must not be
            // written there or anywhere in the output.
            Assert.False(File.Exists(Path.Combine(folder, "out.epf")));
        }

        [Fact]
        public void ExtractAllWritesEveryEntry() {
            Open(WriteSample());
            string output = Extract("extractAllMenu", false);
            Assert.Equal(Enumerable.Repeat((byte)7, 1000), File.ReadAllBytes(Path.Combine(output, "hair01.epf")));
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(output, "Abc.pal")));
            // Four of the five entries are written. The ../out.epf entry is not.
            Assert.Equal(4, Directory.GetFiles(output).Length);

            // a file that can't be written, as a folder of that name is in the way: the failure is shown
            Directory.Delete(output, true);
            // A folder named like the second entry stops that file from being created.
            Directory.CreateDirectory(Path.Combine(output, "abc.epf"));
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += delegate {
                // The message box is found by its caption.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Extraction Failed");
                if ( box == null )
                    return;
                timer.Stop();
                shown = box.Text;
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            Extract("extractAllMenu", false);
            timer.Stop();
            Assert.Equal("Extraction Failed", shown);
            // Only the first entry was written, so extraction stops at the first failure after
            // showing it.
            Assert.Equal(new[] { Path.Combine(output, "hair01.epf") }, Directory.GetFiles(output));
        }

        [Fact]
        public void CancelStopsTheExtractionAfterTheCurrentFile() {
            // With 500 small entries, extraction is still running when Cancel is pressed at once.
            Open(ArchiveTests.WriteArchive(folder, "many.dat", Enumerable.Range(0, 500).Select(i => Tuple.Create(i + ".bin", new byte[] { (byte)i })).ToArray()));
            string output = Extract("extractAllMenu", true);
            // At least the file in progress is written, and the rest are skipped.
            Assert.InRange(Directory.GetFiles(output).Length, 1, 499);
        }

        [Fact]
        public void AboutShowsTheVersionUntilOk() {
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += delegate {
                AboutBoxWindow about = Application.OpenForms.OfType<AboutBoxWindow>().FirstOrDefault();
                if ( about == null )
                    return;
                timer.Stop();
                // The label texts are joined so that the assertions can look for the product name
                // and version in any label.
                shown = string.Join("|", about.Controls.OfType<Label>().Select(l => l.Text));
                ((Button)about.AcceptButton).PerformClick();
            };
            timer.Start();
            Click("aboutMenu");
            Assert.Contains("Sapphire", shown);
            // The version shown must be the assembly's own version.
            Assert.Contains("Version " + typeof(MainWindow).Assembly.GetName().Version, shown);
        }

        [Fact]
        public void ExitClosesTheWindow() {
            Click("exitProgramMenu");
            // Exit must dispose the window.
            Assert.True(window.IsDisposed);
            Application.DoEvents(); // takes the quit message that Exit posts, so that it ends no dialog of the tests that follow
        }
    }
}
