namespace ImageViewerPro
{
    partial class Scan_Presenter
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_Main = new GalneVan.Tools.SysPanel.SysPanel();
            this.Main_tableLayoutPanel = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_header = new GalneVan.Tools.SysPanel.SysPanel();
            this.Header_sysTableLayoutPanel = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_menuStrip = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysMenuStrip1 = new GalneVan.Tools.SysMenuStrip.SysMenuStrip();
            this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addfiles_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Addfolder_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.website = new System.Windows.Forms.ToolStripMenuItem();
            this.support = new System.Windows.Forms.ToolStripMenuItem();
            this.buy = new System.Windows.Forms.ToolStripMenuItem();
            this.reActivateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_headerImg = new GalneVan.Tools.SysPanel.SysPanel();
            this.tabControl_split_merge = new System.Windows.Forms.TabControl();
            this.tabPage_AddPDF = new System.Windows.Forms.TabPage();
            this.Grid_tableLayoutPanel = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.pnl_gridView = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysPanel1 = new GalneVan.Tools.SysPanel.SysPanel();
            this.gv_Files = new System.Windows.Forms.DataGridView();
            this.pnl_addButtons = new GalneVan.Tools.SysPanel.SysPanel();
            this.btn_addFiles = new GalneVan.Tools.SysButton.SysButton();
            this.btn_addFolders = new GalneVan.Tools.SysButton.SysButton();
            this.btn_Remove = new GalneVan.Tools.SysButton.SysButton();
            this.btn_removeall = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_moveup = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_movedown = new GalneVan.Tools.SysButton.SysButton();
            this.sysPanel2 = new GalneVan.Tools.SysPanel.SysPanel();
            this.groupBox_merge_split_option = new System.Windows.Forms.GroupBox();
            this.rdo_save = new System.Windows.Forms.RadioButton();
            this.rdo_print = new System.Windows.Forms.RadioButton();
            this.txt_savingpath = new System.Windows.Forms.TextBox();
            this.btn_changepath = new GalneVan.Tools.SysButton.SysButton();
            this.btn_merge = new GalneVan.Tools.SysButton.SysButton();
            this.tabimagepreview = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sysPanel4 = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysback = new GalneVan.Tools.SysButton.SysButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sysfirstimage = new GalneVan.Tools.SysButton.SysButton();
            this.sysprevious = new GalneVan.Tools.SysButton.SysButton();
            this.lblimagecount = new System.Windows.Forms.Label();
            this.sysnext = new GalneVan.Tools.SysButton.SysButton();
            this.syslastimage = new GalneVan.Tools.SysButton.SysButton();
            this.sysnextpage = new GalneVan.Tools.SysButton.SysButton();
            this.pdfViewer1 = new PDFView.PDFViewer();
            this.tabsettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbconversiontype = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioindividualPDF = new System.Windows.Forms.RadioButton();
            this.radiosinglePDF = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.numericCount = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbaddencryption = new System.Windows.Forms.CheckBox();
            this.txtUserPassword = new System.Windows.Forms.TextBox();
            this.chkpermissions = new System.Windows.Forms.CheckBox();
            this.txtPermissionPass = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chk_pagesize = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdo_portrait = new System.Windows.Forms.RadioButton();
            this.rdo_landscape = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numeric_topmargin = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numeric_bottommargin = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numeric_leftmargin = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numeric_rightmargin = new System.Windows.Forms.NumericUpDown();
            this.ImgConSPanel = new System.Windows.Forms.Panel();
            this.ImgStnggrpbox = new System.Windows.Forms.GroupBox();
            this.SetImgQCbox = new System.Windows.Forms.CheckBox();
            this.ImgQuality = new System.Windows.Forms.NumericUpDown();
            this.RsizeImgCbox = new System.Windows.Forms.CheckBox();
            this.SetWidthLabel = new System.Windows.Forms.Label();
            this.SetWidthbox = new System.Windows.Forms.NumericUpDown();
            this.SetHeightLabel = new System.Windows.Forms.Label();
            this.SetHeightbox = new System.Windows.Forms.NumericUpDown();
            this.sysPanel5 = new GalneVan.Tools.SysPanel.SysPanel();
            this.btnback = new GalneVan.Tools.SysButton.SysButton();
            this.btnpreview = new GalneVan.Tools.SysButton.SysButton();
            this.btnconvert = new GalneVan.Tools.SysButton.SysButton();
            this.tab_status = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pnl_Main.SuspendLayout();
            this.Main_tableLayoutPanel.SuspendLayout();
            this.pnl_header.SuspendLayout();
            this.Header_sysTableLayoutPanel.SuspendLayout();
            this.pnl_menuStrip.SuspendLayout();
            this.sysMenuStrip1.SuspendLayout();
            this.tabControl_split_merge.SuspendLayout();
            this.tabPage_AddPDF.SuspendLayout();
            this.Grid_tableLayoutPanel.SuspendLayout();
            this.pnl_gridView.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).BeginInit();
            this.pnl_addButtons.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.groupBox_merge_split_option.SuspendLayout();
            this.tabimagepreview.SuspendLayout();
            this.sysPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabsettings.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_topmargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_bottommargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_leftmargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rightmargin)).BeginInit();
            this.ImgConSPanel.SuspendLayout();
            this.ImgStnggrpbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetWidthbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetHeightbox)).BeginInit();
            this.sysPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.Main_tableLayoutPanel);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(800, 519);
            this.pnl_Main.TabIndex = 0;
            // 
            // Main_tableLayoutPanel
            // 
            this.Main_tableLayoutPanel.ColumnCount = 1;
            this.Main_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_tableLayoutPanel.Controls.Add(this.pnl_header, 0, 0);
            this.Main_tableLayoutPanel.Controls.Add(this.tabControl_split_merge, 0, 1);
            this.Main_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_tableLayoutPanel.Name = "Main_tableLayoutPanel";
            this.Main_tableLayoutPanel.RowCount = 2;
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.Main_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_tableLayoutPanel.Size = new System.Drawing.Size(800, 519);
            this.Main_tableLayoutPanel.TabIndex = 0;
            // 
            // pnl_header
            // 
            this.pnl_header.Controls.Add(this.Header_sysTableLayoutPanel);
            this.pnl_header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_header.Location = new System.Drawing.Point(0, 0);
            this.pnl_header.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.Size = new System.Drawing.Size(800, 26);
            this.pnl_header.TabIndex = 0;
            // 
            // Header_sysTableLayoutPanel
            // 
            this.Header_sysTableLayoutPanel.ColumnCount = 2;
            this.Header_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Header_sysTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Header_sysTableLayoutPanel.Controls.Add(this.pnl_menuStrip, 0, 0);
            this.Header_sysTableLayoutPanel.Controls.Add(this.pnl_headerImg, 1, 0);
            this.Header_sysTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Header_sysTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Header_sysTableLayoutPanel.Name = "Header_sysTableLayoutPanel";
            this.Header_sysTableLayoutPanel.RowCount = 1;
            this.Header_sysTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Header_sysTableLayoutPanel.Size = new System.Drawing.Size(800, 26);
            this.Header_sysTableLayoutPanel.TabIndex = 0;
            // 
            // pnl_menuStrip
            // 
            this.pnl_menuStrip.Controls.Add(this.sysMenuStrip1);
            this.pnl_menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.pnl_menuStrip.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_menuStrip.Name = "pnl_menuStrip";
            this.pnl_menuStrip.Size = new System.Drawing.Size(760, 26);
            this.pnl_menuStrip.TabIndex = 0;
            // 
            // sysMenuStrip1
            // 
            this.sysMenuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.help_toolStripMenuItem});
            this.sysMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.sysMenuStrip1.Name = "sysMenuStrip1";
            this.sysMenuStrip1.Size = new System.Drawing.Size(760, 26);
            this.sysMenuStrip1.TabIndex = 0;
            this.sysMenuStrip1.Text = "sysMenuStrip1";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addfiles_toolStripMenuItem,
            this.Addfolder_toolStripMenuItem,
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(37, 22);
            this.file_toolStripMenuItem.Text = "&File";
            // 
            // addfiles_toolStripMenuItem
            // 
            this.addfiles_toolStripMenuItem.Name = "addfiles_toolStripMenuItem";
            this.addfiles_toolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addfiles_toolStripMenuItem.Text = "Add Files";
            this.addfiles_toolStripMenuItem.Click += new System.EventHandler(this.addfiles_toolStripMenuItem_Click);
            // 
            // Addfolder_toolStripMenuItem
            // 
            this.Addfolder_toolStripMenuItem.Name = "Addfolder_toolStripMenuItem";
            this.Addfolder_toolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.Addfolder_toolStripMenuItem.Text = "Add Folder";
            this.Addfolder_toolStripMenuItem.Click += new System.EventHandler(this.Addfolder_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exit_toolStripMenuItem.Text = "Exit";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutus,
            this.website,
            this.support,
            this.buy,
            this.reActivateLicenseToolStripMenuItem});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.help_toolStripMenuItem.Text = "&Help";
            // 
            // aboutus
            // 
            this.aboutus.Name = "aboutus";
            this.aboutus.Size = new System.Drawing.Size(180, 22);
            this.aboutus.Text = "About Us";
            this.aboutus.Click += new System.EventHandler(this.aboutus_Click);
            // 
            // website
            // 
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(180, 22);
            this.website.Text = "Website";
            this.website.Click += new System.EventHandler(this.website_Click);
            // 
            // support
            // 
            this.support.Name = "support";
            this.support.Size = new System.Drawing.Size(180, 22);
            this.support.Text = "Support";
            this.support.Click += new System.EventHandler(this.support_Click);
            // 
            // buy
            // 
            this.buy.Name = "buy";
            this.buy.Size = new System.Drawing.Size(180, 22);
            this.buy.Text = "Buy";
            this.buy.Click += new System.EventHandler(this.buy_Click);
            // 
            // reActivateLicenseToolStripMenuItem
            // 
            this.reActivateLicenseToolStripMenuItem.Name = "reActivateLicenseToolStripMenuItem";
            this.reActivateLicenseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.reActivateLicenseToolStripMenuItem.Text = "Re-activate Licence";
            this.reActivateLicenseToolStripMenuItem.Click += new System.EventHandler(this.reActivateLicenseToolStripMenuItem_Click);
            // 
            // pnl_headerImg
            // 
            this.pnl_headerImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_headerImg.Location = new System.Drawing.Point(760, 0);
            this.pnl_headerImg.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_headerImg.Name = "pnl_headerImg";
            this.pnl_headerImg.Size = new System.Drawing.Size(40, 26);
            this.pnl_headerImg.TabIndex = 1;
            // 
            // tabControl_split_merge
            // 
            this.tabControl_split_merge.Controls.Add(this.tabPage_AddPDF);
            this.tabControl_split_merge.Controls.Add(this.tabimagepreview);
            this.tabControl_split_merge.Controls.Add(this.tabsettings);
            this.tabControl_split_merge.Controls.Add(this.tab_status);
            this.tabControl_split_merge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_split_merge.Location = new System.Drawing.Point(0, 26);
            this.tabControl_split_merge.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_split_merge.Name = "tabControl_split_merge";
            this.tabControl_split_merge.SelectedIndex = 0;
            this.tabControl_split_merge.Size = new System.Drawing.Size(800, 493);
            this.tabControl_split_merge.TabIndex = 1;
            this.tabControl_split_merge.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_split_merge_Selecting);
            // 
            // tabPage_AddPDF
            // 
            this.tabPage_AddPDF.Controls.Add(this.Grid_tableLayoutPanel);
            this.tabPage_AddPDF.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AddPDF.Name = "tabPage_AddPDF";
            this.tabPage_AddPDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_AddPDF.Size = new System.Drawing.Size(792, 467);
            this.tabPage_AddPDF.TabIndex = 0;
            this.tabPage_AddPDF.Text = "Select Images";
            this.tabPage_AddPDF.UseVisualStyleBackColor = true;
            // 
            // Grid_tableLayoutPanel
            // 
            this.Grid_tableLayoutPanel.ColumnCount = 1;
            this.Grid_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Grid_tableLayoutPanel.Controls.Add(this.pnl_gridView, 0, 0);
            this.Grid_tableLayoutPanel.Controls.Add(this.sysPanel2, 0, 1);
            this.Grid_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_tableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Grid_tableLayoutPanel.Name = "Grid_tableLayoutPanel";
            this.Grid_tableLayoutPanel.RowCount = 2;
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Grid_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.Grid_tableLayoutPanel.Size = new System.Drawing.Size(786, 461);
            this.Grid_tableLayoutPanel.TabIndex = 0;
            // 
            // pnl_gridView
            // 
            this.pnl_gridView.Controls.Add(this.sysPanel1);
            this.pnl_gridView.Controls.Add(this.pnl_addButtons);
            this.pnl_gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gridView.Location = new System.Drawing.Point(3, 3);
            this.pnl_gridView.Name = "pnl_gridView";
            this.pnl_gridView.Size = new System.Drawing.Size(780, 359);
            this.pnl_gridView.TabIndex = 0;
            // 
            // sysPanel1
            // 
            this.sysPanel1.Controls.Add(this.gv_Files);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.Size = new System.Drawing.Size(652, 359);
            this.sysPanel1.TabIndex = 0;
            // 
            // gv_Files
            // 
            this.gv_Files.AllowUserToAddRows = false;
            this.gv_Files.AllowUserToDeleteRows = false;
            this.gv_Files.AllowUserToResizeRows = false;
            this.gv_Files.BackgroundColor = System.Drawing.Color.White;
            this.gv_Files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv_Files.Location = new System.Drawing.Point(0, 0);
            this.gv_Files.Name = "gv_Files";
            this.gv_Files.ReadOnly = true;
            this.gv_Files.RowHeadersVisible = false;
            this.gv_Files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_Files.Size = new System.Drawing.Size(652, 359);
            this.gv_Files.TabIndex = 0;
            this.gv_Files.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_Files_CellClick);
            this.gv_Files.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gv_Files_CellFormatting);
            this.gv_Files.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gv_Files_EditingControlShowing);
            // 
            // pnl_addButtons
            // 
            this.pnl_addButtons.Controls.Add(this.btn_addFiles);
            this.pnl_addButtons.Controls.Add(this.btn_addFolders);
            this.pnl_addButtons.Controls.Add(this.btn_Remove);
            this.pnl_addButtons.Controls.Add(this.btn_removeall);
            this.pnl_addButtons.Controls.Add(this.sysButton_moveup);
            this.pnl_addButtons.Controls.Add(this.sysButton_movedown);
            this.pnl_addButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_addButtons.Location = new System.Drawing.Point(652, 0);
            this.pnl_addButtons.Name = "pnl_addButtons";
            this.pnl_addButtons.Size = new System.Drawing.Size(128, 359);
            this.pnl_addButtons.TabIndex = 1;
            // 
            // btn_addFiles
            // 
            this.btn_addFiles.Location = new System.Drawing.Point(8, 4);
            this.btn_addFiles.Name = "btn_addFiles";
            this.btn_addFiles.Size = new System.Drawing.Size(114, 30);
            this.btn_addFiles.TabIndex = 0;
            this.btn_addFiles.Text = "Add Files";
            this.toolTip1.SetToolTip(this.btn_addFiles, "Add image files to the list");
            this.btn_addFiles.UseVisualStyleBackColor = true;
            this.btn_addFiles.Click += new System.EventHandler(this.btn_addFiles_Click);
            // 
            // btn_addFolders
            // 
            this.btn_addFolders.Location = new System.Drawing.Point(8, 40);
            this.btn_addFolders.Name = "btn_addFolders";
            this.btn_addFolders.Size = new System.Drawing.Size(114, 30);
            this.btn_addFolders.TabIndex = 1;
            this.btn_addFolders.Text = "Add Folder";
            this.toolTip1.SetToolTip(this.btn_addFolders, "Add every image file of a folder to the list");
            this.btn_addFolders.UseVisualStyleBackColor = true;
            this.btn_addFolders.Click += new System.EventHandler(this.btn_addFolders_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Enabled = false;
            this.btn_Remove.Location = new System.Drawing.Point(8, 76);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(114, 30);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "Remove";
            this.toolTip1.SetToolTip(this.btn_Remove, "Remove the selected file from the list");
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_removeall
            // 
            this.btn_removeall.Enabled = false;
            this.btn_removeall.Location = new System.Drawing.Point(8, 112);
            this.btn_removeall.Name = "btn_removeall";
            this.btn_removeall.Size = new System.Drawing.Size(114, 30);
            this.btn_removeall.TabIndex = 3;
            this.btn_removeall.Text = "Remove All";
            this.toolTip1.SetToolTip(this.btn_removeall, "Remove all the files from the list");
            this.btn_removeall.UseVisualStyleBackColor = true;
            this.btn_removeall.Click += new System.EventHandler(this.btn_removeall_Click);
            // 
            // sysButton_moveup
            // 
            this.sysButton_moveup.Enabled = false;
            this.sysButton_moveup.Location = new System.Drawing.Point(8, 148);
            this.sysButton_moveup.Name = "sysButton_moveup";
            this.sysButton_moveup.Size = new System.Drawing.Size(114, 30);
            this.sysButton_moveup.TabIndex = 4;
            this.sysButton_moveup.Text = "Move Up";
            this.toolTip1.SetToolTip(this.sysButton_moveup, "Move the selected file up");
            this.sysButton_moveup.UseVisualStyleBackColor = true;
            this.sysButton_moveup.Click += new System.EventHandler(this.sysButton_moveup_Click);
            // 
            // sysButton_movedown
            // 
            this.sysButton_movedown.Enabled = false;
            this.sysButton_movedown.Location = new System.Drawing.Point(8, 184);
            this.sysButton_movedown.Name = "sysButton_movedown";
            this.sysButton_movedown.Size = new System.Drawing.Size(114, 30);
            this.sysButton_movedown.TabIndex = 5;
            this.sysButton_movedown.Text = "Move Down";
            this.toolTip1.SetToolTip(this.sysButton_movedown, "Move the selected file down");
            this.sysButton_movedown.UseVisualStyleBackColor = true;
            this.sysButton_movedown.Click += new System.EventHandler(this.sysButton_movedown_Click);
            // 
            // sysPanel2
            // 
            this.sysPanel2.Controls.Add(this.groupBox_merge_split_option);
            this.sysPanel2.Controls.Add(this.btn_merge);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.Location = new System.Drawing.Point(3, 368);
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.Size = new System.Drawing.Size(780, 90);
            this.sysPanel2.TabIndex = 1;
            // 
            // groupBox_merge_split_option
            // 
            this.groupBox_merge_split_option.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_merge_split_option.Controls.Add(this.rdo_save);
            this.groupBox_merge_split_option.Controls.Add(this.rdo_print);
            this.groupBox_merge_split_option.Controls.Add(this.txt_savingpath);
            this.groupBox_merge_split_option.Controls.Add(this.btn_changepath);
            this.groupBox_merge_split_option.Location = new System.Drawing.Point(0, 0);
            this.groupBox_merge_split_option.Name = "groupBox_merge_split_option";
            this.groupBox_merge_split_option.Size = new System.Drawing.Size(652, 88);
            this.groupBox_merge_split_option.TabIndex = 0;
            this.groupBox_merge_split_option.TabStop = false;
            this.groupBox_merge_split_option.Text = "Destination";
            // 
            // rdo_save
            // 
            this.rdo_save.AutoSize = true;
            this.rdo_save.Checked = true;
            this.rdo_save.Location = new System.Drawing.Point(14, 20);
            this.rdo_save.Name = "rdo_save";
            this.rdo_save.Size = new System.Drawing.Size(200, 17);
            this.rdo_save.TabIndex = 0;
            this.rdo_save.TabStop = true;
            this.rdo_save.Text = "Save the converted files in the folder";
            this.rdo_save.UseVisualStyleBackColor = true;
            // 
            // rdo_print
            // 
            this.rdo_print.AutoSize = true;
            this.rdo_print.Location = new System.Drawing.Point(300, 20);
            this.rdo_print.Name = "rdo_print";
            this.rdo_print.Size = new System.Drawing.Size(90, 17);
            this.rdo_print.TabIndex = 1;
            this.rdo_print.Text = "Print the PDF";
            this.rdo_print.UseVisualStyleBackColor = true;
            this.rdo_print.CheckedChanged += new System.EventHandler(this.rdo_print_CheckedChanged);
            // 
            // txt_savingpath
            // 
            this.txt_savingpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_savingpath.Location = new System.Drawing.Point(14, 52);
            this.txt_savingpath.Name = "txt_savingpath";
            this.txt_savingpath.Size = new System.Drawing.Size(512, 20);
            this.txt_savingpath.TabIndex = 2;
            // 
            // btn_changepath
            // 
            this.btn_changepath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_changepath.Location = new System.Drawing.Point(536, 48);
            this.btn_changepath.Name = "btn_changepath";
            this.btn_changepath.Size = new System.Drawing.Size(106, 28);
            this.btn_changepath.TabIndex = 3;
            this.btn_changepath.Text = "Change";
            this.toolTip1.SetToolTip(this.btn_changepath, "Choose the destination folder");
            this.btn_changepath.UseVisualStyleBackColor = true;
            this.btn_changepath.Click += new System.EventHandler(this.btn_changepath_Click);
            // 
            // btn_merge
            // 
            this.btn_merge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_merge.Enabled = false;
            this.btn_merge.Location = new System.Drawing.Point(664, 54);
            this.btn_merge.Name = "btn_merge";
            this.btn_merge.Size = new System.Drawing.Size(110, 32);
            this.btn_merge.TabIndex = 1;
            this.btn_merge.Text = "Next";
            this.toolTip1.SetToolTip(this.btn_merge, "Preview the images");
            this.btn_merge.UseVisualStyleBackColor = true;
            this.btn_merge.Click += new System.EventHandler(this.btn_merge_Click);
            // 
            // tabimagepreview
            // 
            this.tabimagepreview.Controls.Add(this.tableLayoutPanel1);
            this.tabimagepreview.Controls.Add(this.sysPanel4);
            this.tabimagepreview.Controls.Add(this.pdfViewer1);
            this.tabimagepreview.Location = new System.Drawing.Point(4, 22);
            this.tabimagepreview.Name = "tabimagepreview";
            this.tabimagepreview.Padding = new System.Windows.Forms.Padding(3);
            this.tabimagepreview.Size = new System.Drawing.Size(792, 467);
            this.tabimagepreview.TabIndex = 1;
            this.tabimagepreview.Text = "Image Preview";
            this.tabimagepreview.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(786, 413);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sysPanel4
            // 
            this.sysPanel4.Controls.Add(this.sysback);
            this.sysPanel4.Controls.Add(this.panel1);
            this.sysPanel4.Controls.Add(this.sysnextpage);
            this.sysPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanel4.Location = new System.Drawing.Point(3, 416);
            this.sysPanel4.Name = "sysPanel4";
            this.sysPanel4.Size = new System.Drawing.Size(786, 48);
            this.sysPanel4.TabIndex = 1;
            // 
            // sysback
            // 
            this.sysback.Location = new System.Drawing.Point(6, 8);
            this.sysback.Name = "sysback";
            this.sysback.Size = new System.Drawing.Size(100, 32);
            this.sysback.TabIndex = 0;
            this.sysback.Text = "Back";
            this.toolTip1.SetToolTip(this.sysback, "Back to the file list");
            this.sysback.UseVisualStyleBackColor = true;
            this.sysback.Click += new System.EventHandler(this.sysback_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.sysfirstimage);
            this.panel1.Controls.Add(this.sysprevious);
            this.panel1.Controls.Add(this.lblimagecount);
            this.panel1.Controls.Add(this.sysnext);
            this.panel1.Controls.Add(this.syslastimage);
            this.panel1.Location = new System.Drawing.Point(183, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 36);
            this.panel1.TabIndex = 1;
            // 
            // sysfirstimage
            // 
            this.sysfirstimage.Location = new System.Drawing.Point(0, 2);
            this.sysfirstimage.Name = "sysfirstimage";
            this.sysfirstimage.Size = new System.Drawing.Size(80, 32);
            this.sysfirstimage.TabIndex = 0;
            this.sysfirstimage.Text = "<< First";
            this.toolTip1.SetToolTip(this.sysfirstimage, "First image");
            this.sysfirstimage.UseVisualStyleBackColor = true;
            this.sysfirstimage.Click += new System.EventHandler(this.sysfirstimage_Click);
            // 
            // sysprevious
            // 
            this.sysprevious.Location = new System.Drawing.Point(84, 2);
            this.sysprevious.Name = "sysprevious";
            this.sysprevious.Size = new System.Drawing.Size(80, 32);
            this.sysprevious.TabIndex = 1;
            this.sysprevious.Text = "< Previous";
            this.toolTip1.SetToolTip(this.sysprevious, "Previous image");
            this.sysprevious.UseVisualStyleBackColor = true;
            this.sysprevious.Click += new System.EventHandler(this.sysprevious_Click);
            // 
            // lblimagecount
            // 
            this.lblimagecount.Location = new System.Drawing.Point(168, 2);
            this.lblimagecount.Name = "lblimagecount";
            this.lblimagecount.Size = new System.Drawing.Size(84, 32);
            this.lblimagecount.TabIndex = 2;
            this.lblimagecount.Text = "0/0";
            this.lblimagecount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sysnext
            // 
            this.sysnext.Location = new System.Drawing.Point(256, 2);
            this.sysnext.Name = "sysnext";
            this.sysnext.Size = new System.Drawing.Size(80, 32);
            this.sysnext.TabIndex = 3;
            this.sysnext.Text = "Next >";
            this.toolTip1.SetToolTip(this.sysnext, "Next image");
            this.sysnext.UseVisualStyleBackColor = true;
            this.sysnext.Click += new System.EventHandler(this.sysnext_Click);
            // 
            // syslastimage
            // 
            this.syslastimage.Location = new System.Drawing.Point(340, 2);
            this.syslastimage.Name = "syslastimage";
            this.syslastimage.Size = new System.Drawing.Size(80, 32);
            this.syslastimage.TabIndex = 4;
            this.syslastimage.Text = "Last >>";
            this.toolTip1.SetToolTip(this.syslastimage, "Last image");
            this.syslastimage.UseVisualStyleBackColor = true;
            this.syslastimage.Click += new System.EventHandler(this.syslastimage_Click);
            // 
            // sysnextpage
            // 
            this.sysnextpage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysnextpage.Location = new System.Drawing.Point(680, 8);
            this.sysnextpage.Name = "sysnextpage";
            this.sysnextpage.Size = new System.Drawing.Size(100, 32);
            this.sysnextpage.TabIndex = 2;
            this.sysnextpage.Text = "Next";
            this.toolTip1.SetToolTip(this.sysnextpage, "Conversion settings");
            this.sysnextpage.UseVisualStyleBackColor = true;
            this.sysnextpage.Click += new System.EventHandler(this.sysnextpage_Click);
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Location = new System.Drawing.Point(3, 3);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(10, 10);
            this.pdfViewer1.TabIndex = 2;
            this.pdfViewer1.Visible = false;
            // 
            // tabsettings
            // 
            this.tabsettings.Controls.Add(this.tableLayoutPanel2);
            this.tabsettings.Location = new System.Drawing.Point(4, 22);
            this.tabsettings.Name = "tabsettings";
            this.tabsettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabsettings.Size = new System.Drawing.Size(792, 467);
            this.tabsettings.TabIndex = 2;
            this.tabsettings.Text = "Conversion Settings";
            this.tabsettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sysPanel5, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(786, 461);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.ImgConSPanel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(780, 407);
            this.panel3.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cmbconversiontype);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 54);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Conversion Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Convert to :";
            // 
            // cmbconversiontype
            // 
            this.cmbconversiontype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbconversiontype.FormattingEnabled = true;
            this.cmbconversiontype.Items.AddRange(new object[] {
            "PDF",
            "DOC",
            "DOCX",
            "HTML",
            "TEXT(Base64)",
            "JPG",
            "JPEG",
            "PNG",
            "APNG",
            "BMP",
            "WEBP",
            "GIF",
            "TIFF",
            "TIF",
            "TGA",
            "JPEG2000(J2K)",
            "JPEG2000(JP2)",
            "HEIC"});
            this.cmbconversiontype.Location = new System.Drawing.Point(100, 20);
            this.cmbconversiontype.MaxDropDownItems = 18;
            this.cmbconversiontype.Name = "cmbconversiontype";
            this.cmbconversiontype.Size = new System.Drawing.Size(200, 21);
            this.cmbconversiontype.TabIndex = 1;
            this.cmbconversiontype.SelectedIndex = 0;
            this.cmbconversiontype.SelectedIndexChanged += new System.EventHandler(this.cmbconversiontype_SelectedIndexChanged);
            this.cmbconversiontype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbconversiontype_KeyDown);
            this.cmbconversiontype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbconversiontype_KeyPress);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioindividualPDF);
            this.groupBox5.Controls.Add(this.radiosinglePDF);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.numericCount);
            this.groupBox5.Location = new System.Drawing.Point(3, 61);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 100);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "PDF Settings";
            // 
            // radioindividualPDF
            // 
            this.radioindividualPDF.AutoSize = true;
            this.radioindividualPDF.Checked = true;
            this.radioindividualPDF.Location = new System.Drawing.Point(12, 20);
            this.radioindividualPDF.Name = "radioindividualPDF";
            this.radioindividualPDF.Size = new System.Drawing.Size(160, 17);
            this.radioindividualPDF.TabIndex = 0;
            this.radioindividualPDF.TabStop = true;
            this.radioindividualPDF.Text = "Create PDF For Each Image";
            this.radioindividualPDF.UseVisualStyleBackColor = true;
            // 
            // radiosinglePDF
            // 
            this.radiosinglePDF.AutoSize = true;
            this.radiosinglePDF.Location = new System.Drawing.Point(12, 44);
            this.radiosinglePDF.Name = "radiosinglePDF";
            this.radiosinglePDF.Size = new System.Drawing.Size(180, 17);
            this.radiosinglePDF.TabIndex = 1;
            this.radiosinglePDF.Text = "Create Single PDF for All Images";
            this.radiosinglePDF.UseVisualStyleBackColor = true;
            this.radiosinglePDF.CheckedChanged += new System.EventHandler(this.radiosinglePDF_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "No. of images per page :";
            // 
            // numericCount
            // 
            this.numericCount.Enabled = false;
            this.numericCount.Location = new System.Drawing.Point(190, 69);
            this.numericCount.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCount.Name = "numericCount";
            this.numericCount.Size = new System.Drawing.Size(60, 20);
            this.numericCount.TabIndex = 3;
            this.numericCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbaddencryption);
            this.groupBox1.Controls.Add(this.txtUserPassword);
            this.groupBox1.Controls.Add(this.chkpermissions);
            this.groupBox1.Controls.Add(this.txtPermissionPass);
            this.groupBox1.Location = new System.Drawing.Point(3, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 128);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PDF Security Settings";
            // 
            // cmbaddencryption
            // 
            this.cmbaddencryption.AutoSize = true;
            this.cmbaddencryption.Location = new System.Drawing.Point(12, 20);
            this.cmbaddencryption.Name = "cmbaddencryption";
            this.cmbaddencryption.Size = new System.Drawing.Size(190, 17);
            this.cmbaddencryption.TabIndex = 0;
            this.cmbaddencryption.Text = "Set User Password (to open the PDF)";
            this.cmbaddencryption.UseVisualStyleBackColor = true;
            this.cmbaddencryption.CheckedChanged += new System.EventHandler(this.cmbaddencryption_CheckedChanged);
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.Enabled = false;
            this.txtUserPassword.ForeColor = System.Drawing.Color.Gray;
            this.txtUserPassword.Location = new System.Drawing.Point(32, 42);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Size = new System.Drawing.Size(270, 20);
            this.txtUserPassword.TabIndex = 1;
            this.txtUserPassword.Text = "Enter Password Here";
            // 
            // chkpermissions
            // 
            this.chkpermissions.AutoSize = true;
            this.chkpermissions.Location = new System.Drawing.Point(12, 72);
            this.chkpermissions.Name = "chkpermissions";
            this.chkpermissions.Size = new System.Drawing.Size(240, 17);
            this.chkpermissions.TabIndex = 2;
            this.chkpermissions.Text = "Set Permission Password (to change the PDF)";
            this.chkpermissions.UseVisualStyleBackColor = true;
            this.chkpermissions.CheckedChanged += new System.EventHandler(this.chkpermissions_CheckedChanged);
            // 
            // txtPermissionPass
            // 
            this.txtPermissionPass.Enabled = false;
            this.txtPermissionPass.ForeColor = System.Drawing.Color.Gray;
            this.txtPermissionPass.Location = new System.Drawing.Point(32, 94);
            this.txtPermissionPass.Name = "txtPermissionPass";
            this.txtPermissionPass.Size = new System.Drawing.Size(270, 20);
            this.txtPermissionPass.TabIndex = 3;
            this.txtPermissionPass.Text = "Enter Password Here";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Location = new System.Drawing.Point(330, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 182);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PDF Page Layout Settings";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chk_pagesize);
            this.groupBox8.Location = new System.Drawing.Point(8, 18);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(140, 50);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Page Size";
            // 
            // chk_pagesize
            // 
            this.chk_pagesize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chk_pagesize.FormattingEnabled = true;
            this.chk_pagesize.Items.AddRange(new object[] {
            "A4",
            "A3",
            "Letter"});
            this.chk_pagesize.Location = new System.Drawing.Point(8, 20);
            this.chk_pagesize.Name = "chk_pagesize";
            this.chk_pagesize.Size = new System.Drawing.Size(122, 21);
            this.chk_pagesize.TabIndex = 0;
            this.chk_pagesize.SelectedIndex = 0;
            this.chk_pagesize.SelectedIndexChanged += new System.EventHandler(this.chk_pagesize_SelectedIndexChanged);
            this.chk_pagesize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_pagesize_KeyDown);
            this.chk_pagesize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_pagesize_KeyPress);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdo_portrait);
            this.groupBox9.Controls.Add(this.rdo_landscape);
            this.groupBox9.Location = new System.Drawing.Point(154, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(164, 50);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Orientation";
            // 
            // rdo_portrait
            // 
            this.rdo_portrait.AutoSize = true;
            this.rdo_portrait.Checked = true;
            this.rdo_portrait.Location = new System.Drawing.Point(8, 20);
            this.rdo_portrait.Name = "rdo_portrait";
            this.rdo_portrait.Size = new System.Drawing.Size(58, 17);
            this.rdo_portrait.TabIndex = 0;
            this.rdo_portrait.TabStop = true;
            this.rdo_portrait.Text = "Portrait";
            this.rdo_portrait.UseVisualStyleBackColor = true;
            // 
            // rdo_landscape
            // 
            this.rdo_landscape.AutoSize = true;
            this.rdo_landscape.Location = new System.Drawing.Point(80, 20);
            this.rdo_landscape.Name = "rdo_landscape";
            this.rdo_landscape.Size = new System.Drawing.Size(78, 17);
            this.rdo_landscape.TabIndex = 1;
            this.rdo_landscape.Text = "Landscape";
            this.rdo_landscape.UseVisualStyleBackColor = true;
            this.rdo_landscape.CheckedChanged += new System.EventHandler(this.rdo_landscape_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.numeric_topmargin);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.numeric_bottommargin);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.numeric_leftmargin);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.numeric_rightmargin);
            this.groupBox7.Location = new System.Drawing.Point(8, 72);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(310, 96);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Margins (%)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Top :";
            // 
            // numeric_topmargin
            // 
            this.numeric_topmargin.Location = new System.Drawing.Point(62, 25);
            this.numeric_topmargin.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numeric_topmargin.Name = "numeric_topmargin";
            this.numeric_topmargin.Size = new System.Drawing.Size(60, 20);
            this.numeric_topmargin.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(160, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Bottom :";
            // 
            // numeric_bottommargin
            // 
            this.numeric_bottommargin.Location = new System.Drawing.Point(222, 25);
            this.numeric_bottommargin.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numeric_bottommargin.Name = "numeric_bottommargin";
            this.numeric_bottommargin.Size = new System.Drawing.Size(60, 20);
            this.numeric_bottommargin.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 62);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Left :";
            // 
            // numeric_leftmargin
            // 
            this.numeric_leftmargin.Location = new System.Drawing.Point(62, 59);
            this.numeric_leftmargin.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numeric_leftmargin.Name = "numeric_leftmargin";
            this.numeric_leftmargin.Size = new System.Drawing.Size(60, 20);
            this.numeric_leftmargin.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(160, 62);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Right :";
            // 
            // numeric_rightmargin
            // 
            this.numeric_rightmargin.Location = new System.Drawing.Point(222, 59);
            this.numeric_rightmargin.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numeric_rightmargin.Name = "numeric_rightmargin";
            this.numeric_rightmargin.Size = new System.Drawing.Size(60, 20);
            this.numeric_rightmargin.TabIndex = 7;
            // 
            // ImgConSPanel
            // 
            this.ImgConSPanel.Controls.Add(this.ImgStnggrpbox);
            this.ImgConSPanel.Location = new System.Drawing.Point(330, 189);
            this.ImgConSPanel.Name = "ImgConSPanel";
            this.ImgConSPanel.Size = new System.Drawing.Size(326, 104);
            this.ImgConSPanel.TabIndex = 4;
            this.ImgConSPanel.Visible = false;
            // 
            // ImgStnggrpbox
            // 
            this.ImgStnggrpbox.Controls.Add(this.SetImgQCbox);
            this.ImgStnggrpbox.Controls.Add(this.ImgQuality);
            this.ImgStnggrpbox.Controls.Add(this.RsizeImgCbox);
            this.ImgStnggrpbox.Controls.Add(this.SetWidthLabel);
            this.ImgStnggrpbox.Controls.Add(this.SetWidthbox);
            this.ImgStnggrpbox.Controls.Add(this.SetHeightLabel);
            this.ImgStnggrpbox.Controls.Add(this.SetHeightbox);
            this.ImgStnggrpbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgStnggrpbox.Location = new System.Drawing.Point(0, 0);
            this.ImgStnggrpbox.Name = "ImgStnggrpbox";
            this.ImgStnggrpbox.Size = new System.Drawing.Size(326, 104);
            this.ImgStnggrpbox.TabIndex = 0;
            this.ImgStnggrpbox.TabStop = false;
            this.ImgStnggrpbox.Text = "Image Settings";
            // 
            // SetImgQCbox
            // 
            this.SetImgQCbox.AutoSize = true;
            this.SetImgQCbox.Enabled = false;
            this.SetImgQCbox.Location = new System.Drawing.Point(12, 22);
            this.SetImgQCbox.Name = "SetImgQCbox";
            this.SetImgQCbox.Size = new System.Drawing.Size(150, 17);
            this.SetImgQCbox.TabIndex = 0;
            this.SetImgQCbox.Text = "Set Image Quality (1-100) :";
            this.SetImgQCbox.UseVisualStyleBackColor = true;
            this.SetImgQCbox.CheckedChanged += new System.EventHandler(this.SetImgQCbox_CheckedChanged);
            // 
            // ImgQuality
            // 
            this.ImgQuality.Enabled = false;
            this.ImgQuality.Location = new System.Drawing.Point(200, 20);
            this.ImgQuality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ImgQuality.Name = "ImgQuality";
            this.ImgQuality.Size = new System.Drawing.Size(60, 20);
            this.ImgQuality.TabIndex = 1;
            this.ImgQuality.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // RsizeImgCbox
            // 
            this.RsizeImgCbox.AutoSize = true;
            this.RsizeImgCbox.Location = new System.Drawing.Point(12, 48);
            this.RsizeImgCbox.Name = "RsizeImgCbox";
            this.RsizeImgCbox.Size = new System.Drawing.Size(110, 17);
            this.RsizeImgCbox.TabIndex = 2;
            this.RsizeImgCbox.Text = "Resize Image (px)";
            this.RsizeImgCbox.UseVisualStyleBackColor = true;
            this.RsizeImgCbox.CheckedChanged += new System.EventHandler(this.RsizeImgCbox_CheckedChanged);
            // 
            // SetWidthLabel
            // 
            this.SetWidthLabel.AutoSize = true;
            this.SetWidthLabel.Enabled = false;
            this.SetWidthLabel.Location = new System.Drawing.Point(30, 76);
            this.SetWidthLabel.Name = "SetWidthLabel";
            this.SetWidthLabel.Size = new System.Drawing.Size(41, 13);
            this.SetWidthLabel.TabIndex = 3;
            this.SetWidthLabel.Text = "Width :";
            // 
            // SetWidthbox
            // 
            this.SetWidthbox.Enabled = false;
            this.SetWidthbox.Location = new System.Drawing.Point(80, 73);
            this.SetWidthbox.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SetWidthbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SetWidthbox.Name = "SetWidthbox";
            this.SetWidthbox.Size = new System.Drawing.Size(60, 20);
            this.SetWidthbox.TabIndex = 4;
            this.SetWidthbox.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            // 
            // SetHeightLabel
            // 
            this.SetHeightLabel.AutoSize = true;
            this.SetHeightLabel.Enabled = false;
            this.SetHeightLabel.Location = new System.Drawing.Point(160, 76);
            this.SetHeightLabel.Name = "SetHeightLabel";
            this.SetHeightLabel.Size = new System.Drawing.Size(44, 13);
            this.SetHeightLabel.TabIndex = 5;
            this.SetHeightLabel.Text = "Height :";
            // 
            // SetHeightbox
            // 
            this.SetHeightbox.Enabled = false;
            this.SetHeightbox.Location = new System.Drawing.Point(214, 73);
            this.SetHeightbox.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SetHeightbox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SetHeightbox.Name = "SetHeightbox";
            this.SetHeightbox.Size = new System.Drawing.Size(60, 20);
            this.SetHeightbox.TabIndex = 6;
            this.SetHeightbox.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // sysPanel5
            // 
            this.sysPanel5.Controls.Add(this.btnback);
            this.sysPanel5.Controls.Add(this.btnpreview);
            this.sysPanel5.Controls.Add(this.btnconvert);
            this.sysPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel5.Location = new System.Drawing.Point(3, 416);
            this.sysPanel5.Name = "sysPanel5";
            this.sysPanel5.Size = new System.Drawing.Size(780, 42);
            this.sysPanel5.TabIndex = 1;
            // 
            // btnback
            // 
            this.btnback.Location = new System.Drawing.Point(3, 5);
            this.btnback.Name = "btnback";
            this.btnback.Size = new System.Drawing.Size(100, 32);
            this.btnback.TabIndex = 0;
            this.btnback.Text = "Back";
            this.toolTip1.SetToolTip(this.btnback, "Back to the image preview");
            this.btnback.UseVisualStyleBackColor = true;
            this.btnback.Click += new System.EventHandler(this.btnback_Click);
            // 
            // btnpreview
            // 
            this.btnpreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnpreview.Location = new System.Drawing.Point(565, 5);
            this.btnpreview.Name = "btnpreview";
            this.btnpreview.Size = new System.Drawing.Size(100, 32);
            this.btnpreview.TabIndex = 1;
            this.btnpreview.Text = "Preview";
            this.toolTip1.SetToolTip(this.btnpreview, "Preview the first PDF page");
            this.btnpreview.UseVisualStyleBackColor = true;
            this.btnpreview.Click += new System.EventHandler(this.btnpreview_Click);
            // 
            // btnconvert
            // 
            this.btnconvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnconvert.Location = new System.Drawing.Point(673, 5);
            this.btnconvert.Name = "btnconvert";
            this.btnconvert.Size = new System.Drawing.Size(100, 32);
            this.btnconvert.TabIndex = 2;
            this.btnconvert.Text = "Convert";
            this.toolTip1.SetToolTip(this.btnconvert, "Convert the images");
            this.btnconvert.UseVisualStyleBackColor = true;
            this.btnconvert.Click += new System.EventHandler(this.btnconvert_Click);
            // 
            // tab_status
            // 
            this.tab_status.Location = new System.Drawing.Point(4, 22);
            this.tab_status.Name = "tab_status";
            this.tab_status.Padding = new System.Windows.Forms.Padding(3);
            this.tab_status.Size = new System.Drawing.Size(792, 467);
            this.tab_status.TabIndex = 3;
            this.tab_status.Text = "Conversion Status";
            this.tab_status.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // Scan_Presenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Main);
            this.Name = "Scan_Presenter";
            this.Size = new System.Drawing.Size(800, 519);
            this.Load += new System.EventHandler(this.Scan_Presenter_Load);
            this.pnl_Main.ResumeLayout(false);
            this.Main_tableLayoutPanel.ResumeLayout(false);
            this.pnl_header.ResumeLayout(false);
            this.Header_sysTableLayoutPanel.ResumeLayout(false);
            this.pnl_menuStrip.ResumeLayout(false);
            this.pnl_menuStrip.PerformLayout();
            this.sysMenuStrip1.ResumeLayout(false);
            this.sysMenuStrip1.PerformLayout();
            this.tabControl_split_merge.ResumeLayout(false);
            this.tabPage_AddPDF.ResumeLayout(false);
            this.Grid_tableLayoutPanel.ResumeLayout(false);
            this.pnl_gridView.ResumeLayout(false);
            this.sysPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Files)).EndInit();
            this.pnl_addButtons.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.groupBox_merge_split_option.ResumeLayout(false);
            this.groupBox_merge_split_option.PerformLayout();
            this.tabimagepreview.ResumeLayout(false);
            this.sysPanel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabsettings.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_topmargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_bottommargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_leftmargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rightmargin)).EndInit();
            this.ImgConSPanel.ResumeLayout(false);
            this.ImgStnggrpbox.ResumeLayout(false);
            this.ImgStnggrpbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetWidthbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetHeightbox)).EndInit();
            this.sysPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
