namespace Archivist {
    partial class MainWindow {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.archiveList = new System.Windows.Forms.ListView();
            this.fileNameColumn = new System.Windows.Forms.ColumnHeader();
            this.fileTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.fileSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.extractContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.removeContextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.smallImageList = new System.Windows.Forms.ImageList(this.components);
            this.findPanel = new System.Windows.Forms.Panel();
            this.findNextButton = new System.Windows.Forms.Button();
            this.findPrevButton = new System.Windows.Forms.Button();
            this.findResultsLabel = new System.Windows.Forms.Label();
            this.wholeWordCheck = new System.Windows.Forms.CheckBox();
            this.findTypeCombo = new System.Windows.Forms.ComboBox();
            this.findTypeLabel = new System.Windows.Forms.Label();
            this.matchCaseCheck = new System.Windows.Forms.CheckBox();
            this.findText = new System.Windows.Forms.TextBox();
            this.findLabel = new System.Windows.Forms.Label();
            this.closeFindBox = new System.Windows.Forms.PictureBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fileCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fileSizeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newArchiveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openArchiveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveArchiveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitProgramMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.extractFilesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.extractAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.findMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.findPreviousMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsViewModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tileViewModeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.groupFileTypesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.extractWorker = new System.ComponentModel.BackgroundWorker();
            this.findImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainPanel.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.findPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeFindBox)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.archiveList);
            this.mainPanel.Controls.Add(this.findPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 24);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Padding = new System.Windows.Forms.Padding(4);
            this.mainPanel.Size = new System.Drawing.Size(628, 396);
            this.mainPanel.TabIndex = 1;
            this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainPanel_Paint);
            // 
            // archiveList
            // 
            this.archiveList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileNameColumn,
            this.fileTypeColumn,
            this.fileSizeColumn});
            this.archiveList.ContextMenuStrip = this.contextMenuStrip;
            this.archiveList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveList.FullRowSelect = true;
            this.archiveList.HideSelection = false;
            this.archiveList.LargeImageList = this.largeImageList;
            this.archiveList.Location = new System.Drawing.Point(4, 70);
            this.archiveList.Name = "archiveList";
            this.archiveList.Size = new System.Drawing.Size(620, 322);
            this.archiveList.SmallImageList = this.smallImageList;
            this.archiveList.TabIndex = 1;
            this.archiveList.UseCompatibleStateImageBehavior = false;
            this.archiveList.View = System.Windows.Forms.View.Details;
            // 
            // fileNameColumn
            // 
            this.fileNameColumn.Text = "File Name";
            this.fileNameColumn.Width = 200;
            // 
            // fileTypeColumn
            // 
            this.fileTypeColumn.Text = "File Type";
            this.fileTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fileTypeColumn.Width = 100;
            // 
            // fileSizeColumn
            // 
            this.fileSizeColumn.Text = "File Size";
            this.fileSizeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fileSizeColumn.Width = 200;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractContextMenu,
            this.removeContextMenu});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(142, 48);
            // 
            // extractContextMenu
            // 
            this.extractContextMenu.Name = "extractContextMenu";
            this.extractContextMenu.Size = new System.Drawing.Size(141, 22);
            this.extractContextMenu.Text = "Extract Files..";
            this.extractContextMenu.Click += new System.EventHandler(this.extractFilesMenu_Click);
            // 
            // removeContextMenu
            // 
            this.removeContextMenu.Name = "removeContextMenu";
            this.removeContextMenu.Size = new System.Drawing.Size(141, 22);
            this.removeContextMenu.Text = "Remove Files";
            // 
            // largeImageList
            // 
            this.largeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeImageList.ImageStream")));
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.largeImageList.Images.SetKeyName(0, "documents_32.png");
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.smallImageList.Images.SetKeyName(0, "documents_16.png");
            // 
            // findPanel
            // 
            this.findPanel.BackColor = System.Drawing.SystemColors.Control;
            this.findPanel.Controls.Add(this.findNextButton);
            this.findPanel.Controls.Add(this.findPrevButton);
            this.findPanel.Controls.Add(this.findResultsLabel);
            this.findPanel.Controls.Add(this.wholeWordCheck);
            this.findPanel.Controls.Add(this.findTypeCombo);
            this.findPanel.Controls.Add(this.findTypeLabel);
            this.findPanel.Controls.Add(this.matchCaseCheck);
            this.findPanel.Controls.Add(this.findText);
            this.findPanel.Controls.Add(this.findLabel);
            this.findPanel.Controls.Add(this.closeFindBox);
            this.findPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.findPanel.Location = new System.Drawing.Point(4, 4);
            this.findPanel.Name = "findPanel";
            this.findPanel.Size = new System.Drawing.Size(620, 66);
            this.findPanel.TabIndex = 2;
            this.findPanel.Visible = false;
            this.findPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.findPanel_Paint);
            // 
            // findNextButton
            // 
            this.findNextButton.Enabled = false;
            this.findNextButton.Image = global::Archivist.Properties.Resources.arrow_forward_16;
            this.findNextButton.Location = new System.Drawing.Point(503, 36);
            this.findNextButton.Name = "findNextButton";
            this.findNextButton.Size = new System.Drawing.Size(87, 24);
            this.findNextButton.TabIndex = 9;
            this.findNextButton.Text = "Find Next";
            this.findNextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.findNextButton.UseVisualStyleBackColor = true;
            this.findNextButton.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // findPrevButton
            // 
            this.findPrevButton.Enabled = false;
            this.findPrevButton.Image = global::Archivist.Properties.Resources.arrow_back_16;
            this.findPrevButton.Location = new System.Drawing.Point(403, 36);
            this.findPrevButton.Name = "findPrevButton";
            this.findPrevButton.Size = new System.Drawing.Size(96, 24);
            this.findPrevButton.TabIndex = 8;
            this.findPrevButton.Text = "Find Previous";
            this.findPrevButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.findPrevButton.UseVisualStyleBackColor = true;
            this.findPrevButton.Click += new System.EventHandler(this.findPrevButton_Click);
            // 
            // findResultsLabel
            // 
            this.findResultsLabel.AutoSize = true;
            this.findResultsLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.findResultsLabel.Location = new System.Drawing.Point(64, 32);
            this.findResultsLabel.Name = "findResultsLabel";
            this.findResultsLabel.Size = new System.Drawing.Size(0, 13);
            this.findResultsLabel.TabIndex = 7;
            // 
            // wholeWordCheck
            // 
            this.wholeWordCheck.AutoSize = true;
            this.wholeWordCheck.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.wholeWordCheck.Location = new System.Drawing.Point(505, 13);
            this.wholeWordCheck.Name = "wholeWordCheck";
            this.wholeWordCheck.Size = new System.Drawing.Size(85, 17);
            this.wholeWordCheck.TabIndex = 6;
            this.wholeWordCheck.Text = "Whole &Word";
            this.wholeWordCheck.UseVisualStyleBackColor = false;
            // 
            // findTypeCombo
            // 
            this.findTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.findTypeCombo.FormattingEnabled = true;
            this.findTypeCombo.Location = new System.Drawing.Point(287, 9);
            this.findTypeCombo.Name = "findTypeCombo";
            this.findTypeCombo.Size = new System.Drawing.Size(124, 21);
            this.findTypeCombo.TabIndex = 5;
            this.findTypeCombo.SelectedIndexChanged += new System.EventHandler(this.findTypeCombo_SelectedIndexChanged);
            this.findTypeCombo.DropDownClosed += new System.EventHandler(this.findTypeCombo_DropDownClosed);
            // 
            // findTypeLabel
            // 
            this.findTypeLabel.AutoSize = true;
            this.findTypeLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.findTypeLabel.Location = new System.Drawing.Point(246, 13);
            this.findTypeLabel.Name = "findTypeLabel";
            this.findTypeLabel.Size = new System.Drawing.Size(35, 13);
            this.findTypeLabel.TabIndex = 4;
            this.findTypeLabel.Text = "Type:";
            // 
            // matchCaseCheck
            // 
            this.matchCaseCheck.AutoSize = true;
            this.matchCaseCheck.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.matchCaseCheck.Location = new System.Drawing.Point(417, 13);
            this.matchCaseCheck.Name = "matchCaseCheck";
            this.matchCaseCheck.Size = new System.Drawing.Size(82, 17);
            this.matchCaseCheck.TabIndex = 3;
            this.matchCaseCheck.Text = "Match &Case";
            this.matchCaseCheck.UseVisualStyleBackColor = false;
            // 
            // findText
            // 
            this.findText.Location = new System.Drawing.Point(67, 8);
            this.findText.Name = "findText";
            this.findText.Size = new System.Drawing.Size(173, 21);
            this.findText.TabIndex = 2;
            this.findText.TextChanged += new System.EventHandler(this.findText_TextChanged);
            // 
            // findLabel
            // 
            this.findLabel.AutoSize = true;
            this.findLabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.findLabel.Location = new System.Drawing.Point(30, 11);
            this.findLabel.Name = "findLabel";
            this.findLabel.Size = new System.Drawing.Size(31, 13);
            this.findLabel.TabIndex = 1;
            this.findLabel.Text = "Find:";
            // 
            // closeFindBox
            // 
            this.closeFindBox.Location = new System.Drawing.Point(8, 10);
            this.closeFindBox.Name = "closeFindBox";
            this.closeFindBox.Size = new System.Drawing.Size(16, 16);
            this.closeFindBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.closeFindBox.TabIndex = 0;
            this.closeFindBox.TabStop = false;
            this.closeFindBox.MouseLeave += new System.EventHandler(this.closeFindBox_MouseLeave);
            this.closeFindBox.Click += new System.EventHandler(this.closeFindBox_Click);
            this.closeFindBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.closeFindBox_MouseDown);
            this.closeFindBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.closeFindBox_MouseUp);
            this.closeFindBox.MouseEnter += new System.EventHandler(this.closeFindBox_MouseEnter);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.fileCountLabel,
            this.fileSizeLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 420);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(628, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(533, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.Text = "Ready.";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fileCountLabel
            // 
            this.fileCountLabel.Name = "fileCountLabel";
            this.fileCountLabel.Size = new System.Drawing.Size(37, 17);
            this.fileCountLabel.Text = "0 Files";
            // 
            // fileSizeLabel
            // 
            this.fileSizeLabel.Name = "fileSizeLabel";
            this.fileSizeLabel.Size = new System.Drawing.Size(43, 17);
            this.fileSizeLabel.Text = "0 Bytes";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.viewMenu,
            this.toolsMenu,
            this.helpMenu,
            this.toolStripMenuItem3});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(628, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newArchiveMenu,
            this.openArchiveMenu,
            this.saveArchiveMenu,
            this.toolStripMenuItem1,
            this.exitProgramMenu});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(35, 20);
            this.fileMenu.Text = "&File";
            // 
            // newArchiveMenu
            // 
            this.newArchiveMenu.Name = "newArchiveMenu";
            this.newArchiveMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newArchiveMenu.Size = new System.Drawing.Size(213, 22);
            this.newArchiveMenu.Text = "&New Data Archive";
            this.newArchiveMenu.Click += new System.EventHandler(this.newArchiveMenu_Click);
            // 
            // openArchiveMenu
            // 
            this.openArchiveMenu.Name = "openArchiveMenu";
            this.openArchiveMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openArchiveMenu.Size = new System.Drawing.Size(213, 22);
            this.openArchiveMenu.Text = "&Open Data Archive..";
            this.openArchiveMenu.Click += new System.EventHandler(this.openArchiveMenu_Click);
            // 
            // saveArchiveMenu
            // 
            this.saveArchiveMenu.Name = "saveArchiveMenu";
            this.saveArchiveMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveArchiveMenu.Size = new System.Drawing.Size(213, 22);
            this.saveArchiveMenu.Text = "&Save Data Archive..";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
            // 
            // exitProgramMenu
            // 
            this.exitProgramMenu.Name = "exitProgramMenu";
            this.exitProgramMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.exitProgramMenu.Size = new System.Drawing.Size(213, 22);
            this.exitProgramMenu.Text = "E&xit Program";
            this.exitProgramMenu.Click += new System.EventHandler(this.exitProgramMenu_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesMenu,
            this.extractFilesMenu,
            this.extractAllMenu,
            this.toolStripMenuItem2,
            this.findMenu,
            this.findPreviousMenu,
            this.findNextMenu});
            this.editMenu.Name = "editMenu";
            this.editMenu.Size = new System.Drawing.Size(37, 20);
            this.editMenu.Text = "&Edit";
            // 
            // addFilesMenu
            // 
            this.addFilesMenu.Enabled = false;
            this.addFilesMenu.Name = "addFilesMenu";
            this.addFilesMenu.Size = new System.Drawing.Size(223, 22);
            this.addFilesMenu.Text = "Add Files..";
            // 
            // extractFilesMenu
            // 
            this.extractFilesMenu.Name = "extractFilesMenu";
            this.extractFilesMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.extractFilesMenu.Size = new System.Drawing.Size(223, 22);
            this.extractFilesMenu.Text = "Extract Selected Files..";
            this.extractFilesMenu.Click += new System.EventHandler(this.extractFilesMenu_Click);
            // 
            // extractAllMenu
            // 
            this.extractAllMenu.Name = "extractAllMenu";
            this.extractAllMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.E)));
            this.extractAllMenu.Size = new System.Drawing.Size(223, 22);
            this.extractAllMenu.Text = "Extract All Files..";
            this.extractAllMenu.Click += new System.EventHandler(this.extractAllMenu_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 6);
            // 
            // findMenu
            // 
            this.findMenu.Name = "findMenu";
            this.findMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findMenu.Size = new System.Drawing.Size(223, 22);
            this.findMenu.Text = "Find..";
            this.findMenu.Click += new System.EventHandler(this.findMenu_Click);
            // 
            // findPreviousMenu
            // 
            this.findPreviousMenu.Enabled = false;
            this.findPreviousMenu.Name = "findPreviousMenu";
            this.findPreviousMenu.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.findPreviousMenu.Size = new System.Drawing.Size(223, 22);
            this.findPreviousMenu.Text = "Find Previous";
            this.findPreviousMenu.Click += new System.EventHandler(this.findPrevButton_Click);
            // 
            // findNextMenu
            // 
            this.findNextMenu.Enabled = false;
            this.findNextMenu.Name = "findNextMenu";
            this.findNextMenu.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.findNextMenu.Size = new System.Drawing.Size(223, 22);
            this.findNextMenu.Text = "Find Next";
            this.findNextMenu.Click += new System.EventHandler(this.findNextButton_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewModeMenu,
            this.groupFileTypesMenu});
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Size = new System.Drawing.Size(41, 20);
            this.viewMenu.Text = "&View";
            // 
            // viewModeMenu
            // 
            this.viewModeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsViewModeMenu,
            this.listViewModeMenu,
            this.tileViewModeMenu});
            this.viewModeMenu.Name = "viewModeMenu";
            this.viewModeMenu.Size = new System.Drawing.Size(154, 22);
            this.viewModeMenu.Text = "View Mode";
            // 
            // detailsViewModeMenu
            // 
            this.detailsViewModeMenu.Checked = true;
            this.detailsViewModeMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detailsViewModeMenu.Name = "detailsViewModeMenu";
            this.detailsViewModeMenu.Size = new System.Drawing.Size(106, 22);
            this.detailsViewModeMenu.Text = "Details";
            this.detailsViewModeMenu.Click += new System.EventHandler(this.detailsViewModeMenu_Click);
            // 
            // listViewModeMenu
            // 
            this.listViewModeMenu.Name = "listViewModeMenu";
            this.listViewModeMenu.Size = new System.Drawing.Size(106, 22);
            this.listViewModeMenu.Text = "List";
            this.listViewModeMenu.Click += new System.EventHandler(this.listViewModeMenu_Click);
            // 
            // tileViewModeMenu
            // 
            this.tileViewModeMenu.Name = "tileViewModeMenu";
            this.tileViewModeMenu.Size = new System.Drawing.Size(106, 22);
            this.tileViewModeMenu.Text = "Tile";
            this.tileViewModeMenu.Click += new System.EventHandler(this.tileViewModeMenu_Click);
            // 
            // groupFileTypesMenu
            // 
            this.groupFileTypesMenu.Checked = true;
            this.groupFileTypesMenu.CheckOnClick = true;
            this.groupFileTypesMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.groupFileTypesMenu.Name = "groupFileTypesMenu";
            this.groupFileTypesMenu.Size = new System.Drawing.Size(154, 22);
            this.groupFileTypesMenu.Text = "Group File Types";
            this.groupFileTypesMenu.Click += new System.EventHandler(this.groupFileTypesMenu_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(44, 20);
            this.toolsMenu.Text = "&Tools";
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenu});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(40, 20);
            this.helpMenu.Text = "&Help";
            // 
            // aboutMenu
            // 
            this.aboutMenu.Name = "aboutMenu";
            this.aboutMenu.Size = new System.Drawing.Size(156, 22);
            this.aboutMenu.Text = "&About Sapphire..";
            this.aboutMenu.Click += new System.EventHandler(this.aboutMenu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(12, 20);
            // 
            // extractWorker
            // 
            this.extractWorker.WorkerReportsProgress = true;
            this.extractWorker.WorkerSupportsCancellation = true;
            this.extractWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.extractWorker_DoWork);
            this.extractWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.extractWorker_RunWorkerCompleted);
            this.extractWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.extractWorker_ProgressChanged);
            // 
            // findImageList
            // 
            this.findImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("findImageList.ImageStream")));
            this.findImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.findImageList.Images.SetKeyName(0, "close_1.png");
            this.findImageList.Images.SetKeyName(1, "close_2.png");
            this.findImageList.Images.SetKeyName(2, "close_3.png");
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 442);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sapphire";
            this.mainPanel.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.findPanel.ResumeLayout(false);
            this.findPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeFindBox)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ListView archiveList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripStatusLabel fileCountLabel;
        private System.Windows.Forms.ToolStripStatusLabel fileSizeLabel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem editMenu;
        private System.Windows.Forms.ToolStripMenuItem viewMenu;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem helpMenu;
        private System.Windows.Forms.ToolStripMenuItem newArchiveMenu;
        private System.Windows.Forms.ToolStripMenuItem openArchiveMenu;
        private System.Windows.Forms.ToolStripMenuItem saveArchiveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitProgramMenu;
        private System.Windows.Forms.ToolStripMenuItem addFilesMenu;
        private System.Windows.Forms.ToolStripMenuItem extractFilesMenu;
        private System.Windows.Forms.ToolStripMenuItem extractAllMenu;
        private System.Windows.Forms.ToolStripMenuItem aboutMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem extractContextMenu;
        private System.Windows.Forms.ToolStripMenuItem removeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem groupFileTypesMenu;
        private System.Windows.Forms.ColumnHeader fileNameColumn;
        private System.Windows.Forms.ColumnHeader fileTypeColumn;
        private System.Windows.Forms.ColumnHeader fileSizeColumn;
        private System.Windows.Forms.ToolStripMenuItem viewModeMenu;
        private System.Windows.Forms.ToolStripMenuItem detailsViewModeMenu;
        private System.Windows.Forms.ToolStripMenuItem listViewModeMenu;
        private System.Windows.Forms.ToolStripMenuItem tileViewModeMenu;
        private System.Windows.Forms.ImageList largeImageList;
        private System.Windows.Forms.ImageList smallImageList;
        private System.ComponentModel.BackgroundWorker extractWorker;
        private System.Windows.Forms.Panel findPanel;
        private System.Windows.Forms.ImageList findImageList;
        private System.Windows.Forms.TextBox findText;
        private System.Windows.Forms.Label findLabel;
        private System.Windows.Forms.PictureBox closeFindBox;
        private System.Windows.Forms.CheckBox matchCaseCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem findMenu;
        private System.Windows.Forms.ComboBox findTypeCombo;
        private System.Windows.Forms.Label findTypeLabel;
        private System.Windows.Forms.CheckBox wholeWordCheck;
        private System.Windows.Forms.Label findResultsLabel;
        private System.Windows.Forms.Button findPrevButton;
        private System.Windows.Forms.Button findNextButton;
        private System.Windows.Forms.ToolStripMenuItem findNextMenu;
        private System.Windows.Forms.ToolStripMenuItem findPreviousMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
