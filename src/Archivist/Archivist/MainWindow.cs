/*
 * Opens a data archive, lists its entries in a ListView, extracts chosen entries on a
 * BackgroundWorker while a progress dialog shows, and searches item names from the find panel.
 * Opening or creating an archive refills currentState and the status labels. UpdateListView then
 * rebuilds the items and optional extension groups, and UpdateFindCombo builds the type filter
 * from those groups, so it must run after UpdateListView. Extraction disables the form and passes
 * an ExtractParams to the worker, which reports ProgressInfo to the shared progress dialog and
 * stops after the current entry once cancelFlag is true. Find matches are kept as list item
 * indices in findIndicies, with findIndex as the cursor that the next and previous handlers move.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Capricorn.IO;

namespace Archivist {
    public partial class MainWindow : Form {
        /// <summary>
        /// Null until an archive is opened or created; extraction and list building index into it,
        /// so their callers check the list contents or this field first.
        /// </summary>
        private DATArchive selectedArchive = null;
        /// <summary>
        /// Holds the entries of the current archive after opening, and is emptied when a new
        /// archive is created.
        /// </summary>
        private List<DATFileEntry> currentState = new List<DATFileEntry>();
        /// <summary>
        /// Indices into archiveList.Items, the whole list, even when the search was limited to one
        /// group.
        /// </summary>
        private List<int> findIndicies = new List<int>();
        /// <summary>
        /// Position within findIndicies of the match that is currently selected; FindFiles sets it
        /// back to 0.
        /// </summary>
        private int findIndex = 0;
        /// <summary>
        /// One dialog shared by the worker callbacks; ExtractFiles replaces it for each extraction.
        /// </summary>
        private static ExtractProgressDialog progressWindow;

        /// <summary>
        /// Read by the worker thread between entries and reset to false by ExtractFiles before each
        /// run.
        /// </summary>
        public static bool cancelFlag = false;

        #region Properties
        /// <summary>
        /// Returns the list itself, so callers see and change the same instance the window uses.
        /// </summary>
        public List<DATFileEntry> CurrentState {
            get { return currentState; }
        }

        public DATArchive SelectedArchive {
            get { return selectedArchive; }
            set { selectedArchive = value; }
        }
        #endregion

        public MainWindow() {
            InitializeComponent();
        }

        #region Menu Event Handlers
        private void openArchiveMenu_Click(object sender, EventArgs e) {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Title = "Open Archive";
            openDialog.Filter = "Dark Ages Data Archive (*.DAT)|*.DAT;*.dat";
            openDialog.Multiselect = false;
            openDialog.ValidateNames = true;
            openDialog.CheckFileExists = true;
            openDialog.CheckPathExists = true;
            DialogResult result = openDialog.ShowDialog(this);
            if ( result == DialogResult.Cancel )
                return;

            // DoEvents lets the label repaint before DATArchive.FromFile blocks the UI thread
            // while it loads.
            statusLabel.Text = "Opening " + openDialog.FileName + "...";
            Application.DoEvents();
            selectedArchive = DATArchive.FromFile(openDialog.FileName);
            statusLabel.Text = "Updating list view...";
            this.Text = "Sapphire - [" + Path.GetFileName(openDialog.FileName) + "]";
            Application.DoEvents();
            currentState.Clear();
            currentState.AddRange(selectedArchive.Files);
            // The format ends in a 0 placeholder, so an empty archive shows "0 Files", and 1234
            // shows "1,234 Files".
            fileCountLabel.Text = ( selectedArchive.Files.Length ).ToString(@"#,###,###0") + " Files";
            // The sizes of all entries are summed into a long for the byte total in the status
            // bar.
            long fileSize = 0;
            foreach( DATFileEntry entry in selectedArchive.Files )
                fileSize += entry.FileSize;
            fileSizeLabel.Text = ( fileSize ).ToString(@"#,###,###,###,###0") + " Bytes";            
            Application.DoEvents();
            // The list must be built first, because UpdateFindCombo reads the groups that
            // UpdateListView creates.
            UpdateListView();
            UpdateFindCombo();
            statusLabel.Text = openDialog.FileName + " opened successfully!";
            Application.DoEvents();
        }

        /// <summary>
        /// Rebuilds the items from selectedArchive.Files in archive order, so item index i is the
        /// same as archive entry i. Extraction relies on this. The group key is the upper-cased
        /// extension with its dot: "map.dat" gives key ".DAT" and the header "DAT Files".
        /// BeginUpdate and EndUpdate stop the list from repainting for each item.
        /// </summary>
        private void UpdateListView() {
            archiveList.BeginUpdate();
            archiveList.Items.Clear();
            archiveList.Groups.Clear();

            foreach ( DATFileEntry entry in selectedArchive.Files )
            {
                string type = Path.GetExtension(entry.Name).ToUpper();
                if ( groupFileTypesMenu.Checked && archiveList.Groups[type] == null )
                    archiveList.Groups.Add(type, type.Remove(0, 1) + " Files");
                ListViewItem item = archiveList.Items.Add(entry.Name, 0);
                item.SubItems.Add(type.Remove(0, 1) + " File");
                item.SubItems.Add(entry.FileSize.ToString(@"#,###,###,###,###0") + " bytes");
                if ( groupFileTypesMenu.Checked )
                    item.Group = archiveList.Groups[type];
            }
            archiveList.EndUpdate();
        }

        /// <summary>
        /// Entry 0 is always "All Files", and each group adds one entry, so ".DAT" becomes "DAT
        /// Files". Setting SelectedIndex to 0 after Clear raises SelectedIndexChanged, which
        /// searches again with the current text.
        /// </summary>
        private void UpdateFindCombo() {
            findTypeCombo.BeginUpdate();
            findTypeCombo.Items.Clear();
            findTypeCombo.Items.Add("All Files");
            foreach ( ListViewGroup group in archiveList.Groups )
                findTypeCombo.Items.Add(group.Name.Substring(1, group.Name.Length - 1) + " Files");
            findTypeCombo.EndUpdate();
            findTypeCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// The three view-mode handlers keep exactly one mode item checked and switch the list to
        /// that view.
        /// </summary>
        private void listViewModeMenu_Click(object sender, EventArgs e) {
            detailsViewModeMenu.Checked = false;
            tileViewModeMenu.Checked = false;
            listViewModeMenu.Checked = true;
            archiveList.View = View.List;
        }

        private void detailsViewModeMenu_Click(object sender, EventArgs e) {
            listViewModeMenu.Checked = false;
            tileViewModeMenu.Checked = false;
            detailsViewModeMenu.Checked = true;
            archiveList.View = View.Details;
        }

        private void tileViewModeMenu_Click(object sender, EventArgs e) {
            listViewModeMenu.Checked = false;
            detailsViewModeMenu.Checked = false;
            tileViewModeMenu.Checked = true;
            archiveList.View = View.Tile;
            // Tile view is given a fixed tile of 120 by 46 pixels.
            archiveList.TileSize = new System.Drawing.Size(120, 46);
        }

        /// <summary>
        /// CheckOnClick toggles the item before Click fires, so Checked already holds the new
        /// state. Turning grouping on rebuilds the list to recreate the groups. Turning it off
        /// leaves the items ungrouped and empties the combo, and with an empty combo the find
        /// handlers search all files.
        /// </summary>
        private void groupFileTypesMenu_Click(object sender, EventArgs e) {
            if ( groupFileTypesMenu.Checked ) {
                if ( selectedArchive != null )
                    UpdateListView();
                UpdateFindCombo();
                findTypeCombo.Enabled = true;
            } else {
                findTypeCombo.Items.Clear();
                findTypeCombo.Enabled = false;
                archiveList.Groups.Clear();
            }
        }

        private void exitProgramMenu_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        /// <summary>
        /// Maps each selected list index straight to the archive entry at that index, which relies
        /// on the list keeping archive order.
        /// </summary>
        private void extractFilesMenu_Click(object sender, EventArgs e) {
            if ( archiveList.SelectedIndices.Count < 1 )
                return;
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Select the folder to extract the selected files to:";
            folderDialog.ShowNewFolderButton = true;
            DialogResult result = folderDialog.ShowDialog(this);
            if ( result == DialogResult.Cancel )
                return;
            DATFileEntry[] entries = new DATFileEntry[archiveList.SelectedIndices.Count];
            for ( int i = 0; i < archiveList.SelectedIndices.Count; i++ )
                entries[i] = selectedArchive[archiveList.SelectedIndices[i]];
            ExtractFiles(folderDialog.SelectedPath, entries);
        }

        /// <summary>
        /// The form stays disabled until RunWorkerCompleted, so no other action can run during
        /// extraction. The dialog is modeless so the UI thread keeps handling ProgressChanged
        /// events. The dialog is centred over the window: a window at Left 100 with Width 628
        /// places it at 100 + (628 - 320) / 2 = 254.
        /// </summary>
        private void ExtractFiles(string path, DATFileEntry[] entries) {
            progressWindow = new ExtractProgressDialog();
            this.Enabled = false;
            cancelFlag = false;
            progressWindow.Size = new Size(320, 190);
            progressWindow.Location = new Point(this.Left + ( this.Width - progressWindow.Width ) / 2, this.Top + ( this.Height - progressWindow.Height ) / 2);
            progressWindow.Show(this);
            extractWorker.RunWorkerAsync(new ExtractParams(path, selectedArchive, entries));
        }

        /// <summary>
        /// An empty list also covers the case where no archive is loaded, because then the list has
        /// no items.
        /// </summary>
        private void extractAllMenu_Click(object sender, EventArgs e) {
            if ( archiveList.Items.Count < 1 )
                return;
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.Description = "Select the folder to extract to:";
            folderDialog.ShowNewFolderButton = true;
            DialogResult result = folderDialog.ShowDialog(this);
            if ( result == DialogResult.Cancel )
                return;
            ExtractFiles(folderDialog.SelectedPath, selectedArchive.Files);
        }

        /// <summary>
        /// An empty archive produces an empty list and a type combo holding only "All Files".
        /// </summary>
        private void newArchiveMenu_Click(object sender, EventArgs e) {
            selectedArchive = new DATArchive();
            currentState.Clear();
            fileCountLabel.Text = "0 Files";
            fileSizeLabel.Text = "0 Bytes";
            UpdateListView();
            UpdateFindCombo();
            this.Text = "Sapphire - [Untitled]";
            statusLabel.Text = "New data archive created.";
        }

        private void aboutMenu_Click(object sender, EventArgs e) {
            AboutBoxWindow about = new AboutBoxWindow();
            about.ShowDialog(this);
        }

        #endregion

        #region Background Worker Functions
        /// <summary>
        /// Carries the target folder, the archive and the chosen entries into the worker through
        /// e.Argument.
        /// </summary>
        private class ExtractParams {
            public string ExtractPath = string.Empty;
            public DATFileEntry[] Entries;
            public DATArchive Archive;

            public ExtractParams() { }
            public ExtractParams(string path, DATArchive archive, DATFileEntry[] entries) {
                this.ExtractPath = path;
                this.Archive = archive;
                this.Entries = entries;
            }
        }

        /// <summary>
        /// Sent as the UserState of each progress report, for display by the UI thread.
        /// </summary>
        private class ProgressInfo {
            public string ArchiveName;
            public string CurrentFile;
            public string ExtractPath;

            public ProgressInfo() { }
            public ProgressInfo(string archive, string file, string path) {
                this.ArchiveName = archive;
                this.CurrentFile = file;
                this.ExtractPath = path;
            }
        }

        /// <summary>
        /// Runs off the UI thread. A separator is appended so ExtractPath plus an entry name forms
        /// a path in the progress text. The first report uses Entries[0], so the entry array must
        /// not be empty; both callers check this. The percentage is i * 100 / Length, so entry 3 of
        /// 8 reports 37, and 100 is never reported. An exception from a write ends the worker and
        /// reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void extractWorker_DoWork(object sender, DoWorkEventArgs e) {
            ExtractParams param = (ExtractParams)e.Argument;
            if ( !param.ExtractPath.EndsWith(Path.DirectorySeparatorChar.ToString()) )
                param.ExtractPath += Path.DirectorySeparatorChar;
            extractWorker.ReportProgress(0, new ProgressInfo(param.Archive.FileName, param.Entries[0].Name, param.ExtractPath));
            for ( int i = 0; i < param.Entries.Length; i++ ) {
                extractWorker.ReportProgress(i * 100 / param.Entries.Length, new ProgressInfo(param.Archive.FileName, param.Entries[i].Name, param.ExtractPath));
                string outputPath = GetOutputPath(param.ExtractPath, param.Entries[i].Name);
                // Entries whose names resolve outside the chosen folder get no output path and are
                // skipped without a message.
                if ( outputPath != null )
                    File.WriteAllBytes(outputPath, param.Archive.ExtractFile(param.Entries[i]));
                // The flag is checked only after the current file is written, so cancelling
                // finishes that file first.
                if ( cancelFlag == true )
                    return;
            }
        }

        /// <summary>
        /// Resolves both paths to full form and accepts a name only if the result lies strictly
        /// inside the root. With root "C:\out\", the name "..\x.dat" resolves to "C:\x.dat" and
        /// returns null. An empty name resolves to the root itself, is not longer than it, and also
        /// returns null. The prefix test ignores case.
        /// </summary>
        private static string GetOutputPath(string basePath, string name) {
            string root = Path.GetFullPath(basePath);
            string fullPath = Path.GetFullPath(Path.Combine(root, name));
            if ( fullPath.Length <= root.Length || !fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) )
                return null;
            return fullPath;
        }

        /// <summary>
        /// Runs on the UI thread, so it can update the dialog directly.
        /// </summary>
        private void extractWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            progressWindow.Progress = e.ProgressPercentage;
            ProgressInfo info = (ProgressInfo)e.UserState;
            progressWindow.SourceFile = info.ArchiveName + " [" + info.CurrentFile + "]";
            progressWindow.DestinationFile = info.ExtractPath + info.CurrentFile;
        }

        /// <summary>
        /// Closes the dialog and re-enables the form in every case; an error message is shown only
        /// when the worker threw.
        /// </summary>
        private void extractWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            progressWindow.Close();
            this.Enabled = true;
            this.Focus();
            if ( e.Error != null )
                MessageBox.Show(this, e.Error.Message, "Extraction Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region Find Panel
        /// <summary>
        /// Images 0, 1 and 2 of findImageList are the normal, hover and pressed looks of the close
        /// button.
        /// </summary>
        private void closeFindBox_MouseEnter(object sender, EventArgs e) { closeFindBox.Image = this.findImageList.Images[1]; }
        private void closeFindBox_MouseLeave(object sender, EventArgs e) { closeFindBox.Image = this.findImageList.Images[0]; }
        private void closeFindBox_MouseDown(object sender, MouseEventArgs e) { closeFindBox.Image = this.findImageList.Images[2]; }
        private void closeFindBox_MouseUp(object sender, MouseEventArgs e) { closeFindBox.Image = this.findImageList.Images[0]; }

        /// <summary>
        /// Fills all but the bottom 5 pixels with a vertical gradient, then draws a dark line and a
        /// light line at the bottom edge as a separator.
        /// </summary>
        private void findPanel_Paint(object sender, PaintEventArgs e) {
            if ( !findPanel.Visible )
                return;

            LinearGradientBrush fillBrush = new LinearGradientBrush(new Rectangle(0, 0, findPanel.Width, findPanel.Height - 5), SystemColors.ControlLightLight, SystemColors.Control, -90f);
            e.Graphics.FillRectangle(fillBrush, 0, 0, findPanel.Width, findPanel.Height - 5);
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlDarkDark, 0, findPanel.Height - 4, findPanel.Width, findPanel.Height - 4);
            e.Graphics.DrawLine(System.Drawing.SystemPens.ControlLightLight, 0, findPanel.Height - 5, findPanel.Width, findPanel.Height - 5);
            fillBrush.Dispose();
        }

        private void closeFindBox_Click(object sender, EventArgs e) { findPanel.Hide(); }

        /// <summary>
        /// The close image is set here because the designer gives the PictureBox none. SelectAll
        /// lets new typing replace the previous search.
        /// </summary>
        private void findMenu_Click(object sender, EventArgs e) {
            closeFindBox.Image = findImageList.Images[0];
            findPanel.Show();
            findText.Focus();
            findText.SelectAll();
        }

        /// <summary>
        /// Redrawing the main panel also invalidates the find panel so its gradient is painted
        /// again.
        /// </summary>
        private void mainPanel_Paint(object sender, PaintEventArgs e) { findPanel.Invalidate(); }

        private void findTypeCombo_DropDownClosed(object sender, EventArgs e) { findPanel.Invalidate(); }

        /// <summary>
        /// Takes the first three characters of the combo text as the type, so "DAT Files" searches
        /// the group ".DAT"; "All Files" or an empty combo searches every item.
        /// </summary>
        private void findText_TextChanged(object sender, EventArgs e) {
            string type = "*.*";
            if ( findTypeCombo.Items.Count > 0 && findTypeCombo.SelectedItem.ToString() != "All Files" )
                type = findTypeCombo.SelectedItem.ToString().Substring(0, 3).ToUpper();
            FindFiles(findText.Text, type);
        }

        /// <summary>
        /// Searching by type scans only that group's items, and returns at once without changing
        /// the results if the group does not exist. Without Match Case both sides are upper-cased.
        /// Whole Word requires the whole name to be equal, and otherwise a prefix is enough: "ab"
        /// matches "abc.dat", and empty text matches every item. Matches are stored by their index
        /// in the whole list.
        /// </summary>
        private void FindFiles(string criteria, string type) {
            ListView.ListViewItemCollection items = null;
            if ( type != "*.*" ) {
                ListViewGroup group = archiveList.Groups["." + type];
                if ( group == null )
                    return;
                items = group.Items;
            } else
                items = archiveList.Items;
            findIndicies.Clear();
            for ( int i = 0; i < items.Count; i++ ) {
                string text = items[i].Text;
                if ( !matchCaseCheck.Checked ) {
                    criteria = criteria.ToUpper();
                    text = text.ToUpper();
                }
                if ( wholeWordCheck.Checked ) {
                    if ( text == criteria )
                        findIndicies.Add(items[i].Index);
                } else {
                    if ( text.StartsWith(criteria) )
                        findIndicies.Add(items[i].Index);
                }
                // This runs for each scanned item, so the cursor and selection are reset before
                // the first match is selected below.
                findIndex = 0;
                archiveList.SelectedIndices.Clear();
            }
            if ( findIndicies.Count > 0 ) {
                archiveList.SelectedIndices.Add(findIndicies[0]);
                archiveList.EnsureVisible(findIndicies[0]);
                findPrevButton.Enabled = false;
                findNextButton.Enabled = false;
                findPreviousMenu.Enabled = false;
                findNextMenu.Enabled = false;
                findResultsLabel.ForeColor = SystemColors.GrayText;
                findResultsLabel.Text = "1 result found.";
            }
            // This block runs after the single-match block and overrides its label, and it enables
            // Next only.
            if ( findIndicies.Count > 1 ) {
                findNextButton.Enabled = true;
                findNextMenu.Enabled = true;
                findPrevButton.Enabled = false;
                findPreviousMenu.Enabled = false;
                findResultsLabel.ForeColor = SystemColors.GrayText;
                findResultsLabel.Text = findIndicies.Count.ToString(@"#,###,###,###0") + " results found.";
            }
            if ( findIndicies.Count < 1 ) {
                findPrevButton.Enabled = false;
                findNextButton.Enabled = false;
                findPreviousMenu.Enabled = false;
                findNextMenu.Enabled = false;
                findResultsLabel.ForeColor = Color.Red;
                findResultsLabel.Text = "No results found.";
            }
        }

        private void findTypeCombo_SelectedIndexChanged(object sender, EventArgs e) {
            string type = "*.*";
            if ( findTypeCombo.Items.Count > 0 && findTypeCombo.SelectedItem.ToString() != "All Files" )
                type = findTypeCombo.SelectedItem.ToString().Substring(0, 3).ToUpper();
            FindFiles(findText.Text, type);
        }

        /// <summary>
        /// Reachable only while Next is enabled, that is while findIndex is below the last index.
        /// With 3 matches, moving from 0 to 1 enables both directions, and moving from 1 to 2
        /// disables Next.
        /// </summary>
        private void findNextButton_Click(object sender, EventArgs e) {
            findIndex++;
            archiveList.SelectedIndices.Clear();
            archiveList.SelectedIndices.Add(findIndicies[findIndex]);
            archiveList.EnsureVisible(findIndicies[findIndex]);
            if ( findIndex == findIndicies.Count - 1 ) {
                findNextButton.Enabled = false;
                findNextMenu.Enabled = false;
            } else {
                findNextButton.Enabled = true;
                findNextMenu.Enabled = true;
            }
            if ( findIndex == 0 ) {
                findPrevButton.Enabled = false;
                findPreviousMenu.Enabled = false;
            } else {
                findPrevButton.Enabled = true;
                findPreviousMenu.Enabled = true;
            }

        }

        /// <summary>
        /// Mirrors the Next handler: moving back to index 0 disables Previous and re-enables Next.
        /// </summary>
        private void findPrevButton_Click(object sender, EventArgs e) {
            findIndex--;
            archiveList.SelectedIndices.Clear();
            archiveList.SelectedIndices.Add(findIndicies[findIndex]);
            archiveList.EnsureVisible(findIndicies[findIndex]);
            if ( findIndex == findIndicies.Count - 1 ) {
                findNextButton.Enabled = false;
                findNextMenu.Enabled = false;
            } else {
                findNextButton.Enabled = true;
                findNextMenu.Enabled = true;
            }
            if ( findIndex == 0 ) {
                findPrevButton.Enabled = false;
                findPreviousMenu.Enabled = false;
            } else {
                findPrevButton.Enabled = true;
                findPreviousMenu.Enabled = true;
            }
        }
        #endregion
    }
}
