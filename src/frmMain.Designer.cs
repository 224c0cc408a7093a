namespace QandAi
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tstrip_gme_add = new System.Windows.Forms.ToolStripButton();
            this.tstrip_sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tstrip_qst_add = new System.Windows.Forms.ToolStripButton();
            this.tstrip_bck_gme = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblToolStripStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.grb_gme_dsp = new System.Windows.Forms.GroupBox();
            this.pnl_gme = new System.Windows.Forms.Panel();
            this.grbInfo = new System.Windows.Forms.GroupBox();
            this.pnl_info = new System.Windows.Forms.Panel();
            this.pbox_login = new System.Windows.Forms.PictureBox();
            this.llbl_login = new System.Windows.Forms.LinkLabel();
            this.pbox_logout = new System.Windows.Forms.PictureBox();
            this.llbl_logout = new System.Windows.Forms.LinkLabel();
            this.lbl_AppTitle = new System.Windows.Forms.Label();
            this.lbl_welcome_name = new System.Windows.Forms.Label();
            this.lbl_mode_status = new System.Windows.Forms.Label();
            this.lbl_mode = new System.Windows.Forms.Label();
            this.lbl_welcome = new System.Windows.Forms.Label();
            this.pbox_AppLogo = new System.Windows.Forms.PictureBox();
            this.grb_gme_hdr = new System.Windows.Forms.GroupBox();
            this.pnl_gme_nav = new System.Windows.Forms.Panel();
            this.pbox_gme_add = new System.Windows.Forms.PictureBox();
            this.llbl_gme_add = new System.Windows.Forms.LinkLabel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.grb_qst_hdr = new System.Windows.Forms.GroupBox();
            this.pnl_qst_nav = new System.Windows.Forms.Panel();
            this.pbox_gme_bck = new System.Windows.Forms.PictureBox();
            this.pbox_qst_add = new System.Windows.Forms.PictureBox();
            this.llbl_qst_add = new System.Windows.Forms.LinkLabel();
            this.llbl_gme_bck = new System.Windows.Forms.LinkLabel();
            this.grb_qst_dsp = new System.Windows.Forms.GroupBox();
            this.pnl_qst = new System.Windows.Forms.Panel();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.grb_gme_dsp.SuspendLayout();
            this.grbInfo.SuspendLayout();
            this.pnl_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_login)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_logout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_AppLogo)).BeginInit();
            this.grb_gme_hdr.SuspendLayout();
            this.pnl_gme_nav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_gme_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grb_qst_hdr.SuspendLayout();
            this.pnl_qst_nav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_gme_bck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_qst_add)).BeginInit();
            this.grb_qst_dsp.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemLogin,
            this.menuItemLogout,
            this.menuItemSep1,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(35, 20);
            this.menuItemFile.Text = "&File";
            // 
            // menuItemLogin
            // 
            this.menuItemLogin.Name = "menuItemLogin";
            this.menuItemLogin.Size = new System.Drawing.Size(152, 22);
            this.menuItemLogin.Text = "Login...";
            this.menuItemLogin.Click += new System.EventHandler(this.menuItemLogin_Click);
            // 
            // menuItemLogout
            // 
            this.menuItemLogout.Enabled = false;
            this.menuItemLogout.Name = "menuItemLogout";
            this.menuItemLogout.Size = new System.Drawing.Size(152, 22);
            this.menuItemLogout.Text = "Logout";
            this.menuItemLogout.Click += new System.EventHandler(this.menuItemLogout_Click);
            // 
            // menuItemSep1
            // 
            this.menuItemSep1.Name = "menuItemSep1";
            this.menuItemSep1.Size = new System.Drawing.Size(149, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.menuItemExit.Size = new System.Drawing.Size(152, 22);
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAbout});
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(40, 20);
            this.menuItemHelp.Text = "&Help";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(176, 22);
            this.menuItemAbout.Text = "About QandAi-II...";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstrip_gme_add,
            this.tstrip_sep1,
            this.tstrip_qst_add,
            this.tstrip_bck_gme});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // tstrip_gme_add
            // 
            this.tstrip_gme_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstrip_gme_add.Enabled = false;
            this.tstrip_gme_add.Image = global::QandAi.Properties.Resources.gme_add;
            this.tstrip_gme_add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tstrip_gme_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstrip_gme_add.Name = "tstrip_gme_add";
            this.tstrip_gme_add.Size = new System.Drawing.Size(23, 22);
            this.tstrip_gme_add.Text = "Add Game";
            this.tstrip_gme_add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tstrip_gme_add.ToolTipText = "Add Game";
            // 
            // tstrip_sep1
            // 
            this.tstrip_sep1.Name = "tstrip_sep1";
            this.tstrip_sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // tstrip_qst_add
            // 
            this.tstrip_qst_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstrip_qst_add.Enabled = false;
            this.tstrip_qst_add.Image = global::QandAi.Properties.Resources.qst_add;
            this.tstrip_qst_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstrip_qst_add.Name = "tstrip_qst_add";
            this.tstrip_qst_add.Size = new System.Drawing.Size(23, 22);
            this.tstrip_qst_add.Text = "Add Question";
            this.tstrip_qst_add.ToolTipText = "Add Question";
            // 
            // tstrip_bck_gme
            // 
            this.tstrip_bck_gme.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstrip_bck_gme.Enabled = false;
            this.tstrip_bck_gme.Image = global::QandAi.Properties.Resources.bck_gme;
            this.tstrip_bck_gme.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstrip_bck_gme.Name = "tstrip_bck_gme";
            this.tstrip_bck_gme.Size = new System.Drawing.Size(23, 22);
            this.tstrip_bck_gme.Text = "Back to Games";
            this.tstrip_bck_gme.ToolTipText = "Back to Games";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblToolStripStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 551);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // lblToolStripStatus
            // 
            this.lblToolStripStatus.Name = "lblToolStripStatus";
            this.lblToolStripStatus.Size = new System.Drawing.Size(38, 17);
            this.lblToolStripStatus.Text = "Ready";
            // 
            // grb_gme_dsp
            // 
            this.grb_gme_dsp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_gme_dsp.Controls.Add(this.pnl_gme);
            this.grb_gme_dsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_gme_dsp.Location = new System.Drawing.Point(3, 59);
            this.grb_gme_dsp.Name = "grb_gme_dsp";
            this.grb_gme_dsp.Size = new System.Drawing.Size(499, 372);
            this.grb_gme_dsp.TabIndex = 3;
            this.grb_gme_dsp.TabStop = false;
            // 
            // pnl_gme
            // 
            this.pnl_gme.AutoScroll = true;
            this.pnl_gme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_gme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_gme.Location = new System.Drawing.Point(3, 22);
            this.pnl_gme.Name = "pnl_gme";
            this.pnl_gme.Size = new System.Drawing.Size(493, 347);
            this.pnl_gme.TabIndex = 0;
            // 
            // grbInfo
            // 
            this.grbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbInfo.Controls.Add(this.pnl_info);
            this.grbInfo.Controls.Add(this.pbox_AppLogo);
            this.grbInfo.Location = new System.Drawing.Point(2, 52);
            this.grbInfo.Name = "grbInfo";
            this.grbInfo.Size = new System.Drawing.Size(1013, 56);
            this.grbInfo.TabIndex = 1;
            this.grbInfo.TabStop = false;
            this.grbInfo.Visible = false;
            // 
            // pnl_info
            // 
            this.pnl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_info.Controls.Add(this.pbox_login);
            this.pnl_info.Controls.Add(this.llbl_login);
            this.pnl_info.Controls.Add(this.pbox_logout);
            this.pnl_info.Controls.Add(this.llbl_logout);
            this.pnl_info.Controls.Add(this.lbl_AppTitle);
            this.pnl_info.Controls.Add(this.lbl_welcome_name);
            this.pnl_info.Controls.Add(this.lbl_mode_status);
            this.pnl_info.Controls.Add(this.lbl_mode);
            this.pnl_info.Controls.Add(this.lbl_welcome);
            this.pnl_info.Location = new System.Drawing.Point(60, 8);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.Size = new System.Drawing.Size(950, 45);
            this.pnl_info.TabIndex = 0;
            // 
            // pbox_login
            // 
            this.pbox_login.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pbox_login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_login.Image = global::QandAi.Properties.Resources.login2;
            this.pbox_login.Location = new System.Drawing.Point(854, 2);
            this.pbox_login.Name = "pbox_login";
            this.pbox_login.Size = new System.Drawing.Size(24, 24);
            this.pbox_login.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_login.TabIndex = 13;
            this.pbox_login.TabStop = false;
            this.pbox_login.Visible = false;
            // 
            // llbl_login
            // 
            this.llbl_login.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llbl_login.AutoSize = true;
            this.llbl_login.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_login.Location = new System.Drawing.Point(844, 25);
            this.llbl_login.Name = "llbl_login";
            this.llbl_login.Size = new System.Drawing.Size(43, 15);
            this.llbl_login.TabIndex = 12;
            this.llbl_login.TabStop = true;
            this.llbl_login.Text = "Login";
            this.llbl_login.Visible = false;
            // 
            // pbox_logout
            // 
            this.pbox_logout.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pbox_logout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_logout.Image = global::QandAi.Properties.Resources.logout1;
            this.pbox_logout.Location = new System.Drawing.Point(906, 2);
            this.pbox_logout.Name = "pbox_logout";
            this.pbox_logout.Size = new System.Drawing.Size(24, 24);
            this.pbox_logout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbox_logout.TabIndex = 11;
            this.pbox_logout.TabStop = false;
            this.pbox_logout.Visible = false;
            // 
            // llbl_logout
            // 
            this.llbl_logout.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.llbl_logout.AutoSize = true;
            this.llbl_logout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_logout.Location = new System.Drawing.Point(893, 25);
            this.llbl_logout.Name = "llbl_logout";
            this.llbl_logout.Size = new System.Drawing.Size(51, 15);
            this.llbl_logout.TabIndex = 10;
            this.llbl_logout.TabStop = true;
            this.llbl_logout.Text = "Logout";
            this.llbl_logout.Visible = false;
            // 
            // lbl_AppTitle
            // 
            this.lbl_AppTitle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbl_AppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AppTitle.Location = new System.Drawing.Point(3, 2);
            this.lbl_AppTitle.Name = "lbl_AppTitle";
            this.lbl_AppTitle.Size = new System.Drawing.Size(521, 40);
            this.lbl_AppTitle.TabIndex = 9;
            this.lbl_AppTitle.Text = "QandAi II - Desktop Game Manager";
            this.lbl_AppTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_welcome_name
            // 
            this.lbl_welcome_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_welcome_name.AutoSize = true;
            this.lbl_welcome_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_welcome_name.Location = new System.Drawing.Point(707, 6);
            this.lbl_welcome_name.Name = "lbl_welcome_name";
            this.lbl_welcome_name.Size = new System.Drawing.Size(0, 15);
            this.lbl_welcome_name.TabIndex = 7;
            // 
            // lbl_mode_status
            // 
            this.lbl_mode_status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_mode_status.AutoSize = true;
            this.lbl_mode_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode_status.Location = new System.Drawing.Point(707, 25);
            this.lbl_mode_status.Name = "lbl_mode_status";
            this.lbl_mode_status.Size = new System.Drawing.Size(0, 15);
            this.lbl_mode_status.TabIndex = 6;
            // 
            // lbl_mode
            // 
            this.lbl_mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_mode.AutoSize = true;
            this.lbl_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode.Location = new System.Drawing.Point(658, 25);
            this.lbl_mode.Name = "lbl_mode";
            this.lbl_mode.Size = new System.Drawing.Size(43, 15);
            this.lbl_mode.TabIndex = 5;
            this.lbl_mode.Text = "Mode";
            // 
            // lbl_welcome
            // 
            this.lbl_welcome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_welcome.AutoSize = true;
            this.lbl_welcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_welcome.Location = new System.Drawing.Point(635, 6);
            this.lbl_welcome.Name = "lbl_welcome";
            this.lbl_welcome.Size = new System.Drawing.Size(66, 15);
            this.lbl_welcome.TabIndex = 4;
            this.lbl_welcome.Text = "Welcome";
            // 
            // pbox_AppLogo
            // 
            this.pbox_AppLogo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbox_AppLogo.Image = global::QandAi.Properties.Resources.logo2;
            this.pbox_AppLogo.Location = new System.Drawing.Point(6, 8);
            this.pbox_AppLogo.Name = "pbox_AppLogo";
            this.pbox_AppLogo.Size = new System.Drawing.Size(48, 45);
            this.pbox_AppLogo.TabIndex = 8;
            this.pbox_AppLogo.TabStop = false;
            // 
            // grb_gme_hdr
            // 
            this.grb_gme_hdr.Controls.Add(this.pnl_gme_nav);
            this.grb_gme_hdr.Controls.Add(this.grb_gme_dsp);
            this.grb_gme_hdr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grb_gme_hdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_gme_hdr.Location = new System.Drawing.Point(0, 0);
            this.grb_gme_hdr.Name = "grb_gme_hdr";
            this.grb_gme_hdr.Size = new System.Drawing.Size(505, 434);
            this.grb_gme_hdr.TabIndex = 4;
            this.grb_gme_hdr.TabStop = false;
            this.grb_gme_hdr.Text = "Games";
            // 
            // pnl_gme_nav
            // 
            this.pnl_gme_nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_gme_nav.Controls.Add(this.pbox_gme_add);
            this.pnl_gme_nav.Controls.Add(this.llbl_gme_add);
            this.pnl_gme_nav.Location = new System.Drawing.Point(407, 16);
            this.pnl_gme_nav.Name = "pnl_gme_nav";
            this.pnl_gme_nav.Size = new System.Drawing.Size(92, 40);
            this.pnl_gme_nav.TabIndex = 6;
            // 
            // pbox_gme_add
            // 
            this.pbox_gme_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_gme_add.Image = global::QandAi.Properties.Resources.gme_add;
            this.pbox_gme_add.Location = new System.Drawing.Point(33, 0);
            this.pbox_gme_add.Name = "pbox_gme_add";
            this.pbox_gme_add.Size = new System.Drawing.Size(24, 24);
            this.pbox_gme_add.TabIndex = 6;
            this.pbox_gme_add.TabStop = false;
            this.pbox_gme_add.Click += new System.EventHandler(this.pbox_gme_add_Click);
            // 
            // llbl_gme_add
            // 
            this.llbl_gme_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_gme_add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_gme_add.Location = new System.Drawing.Point(8, 23);
            this.llbl_gme_add.Name = "llbl_gme_add";
            this.llbl_gme_add.Size = new System.Drawing.Size(80, 15);
            this.llbl_gme_add.TabIndex = 5;
            this.llbl_gme_add.TabStop = true;
            this.llbl_gme_add.Text = "Add Game";
            this.llbl_gme_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llbl_gme_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_gme_add_LinkClicked);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.Location = new System.Drawing.Point(2, 114);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.grb_gme_hdr);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.grb_qst_hdr);
            this.splitContainer.Size = new System.Drawing.Size(1013, 434);
            this.splitContainer.SplitterDistance = 505;
            this.splitContainer.TabIndex = 5;
            this.splitContainer.Visible = false;
            // 
            // grb_qst_hdr
            // 
            this.grb_qst_hdr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_qst_hdr.Controls.Add(this.pnl_qst_nav);
            this.grb_qst_hdr.Controls.Add(this.grb_qst_dsp);
            this.grb_qst_hdr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_qst_hdr.Location = new System.Drawing.Point(0, 0);
            this.grb_qst_hdr.Name = "grb_qst_hdr";
            this.grb_qst_hdr.Size = new System.Drawing.Size(504, 434);
            this.grb_qst_hdr.TabIndex = 5;
            this.grb_qst_hdr.TabStop = false;
            this.grb_qst_hdr.Text = "Questions";
            // 
            // pnl_qst_nav
            // 
            this.pnl_qst_nav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_qst_nav.Controls.Add(this.pbox_gme_bck);
            this.pnl_qst_nav.Controls.Add(this.pbox_qst_add);
            this.pnl_qst_nav.Controls.Add(this.llbl_qst_add);
            this.pnl_qst_nav.Controls.Add(this.llbl_gme_bck);
            this.pnl_qst_nav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_qst_nav.Location = new System.Drawing.Point(289, 16);
            this.pnl_qst_nav.Name = "pnl_qst_nav";
            this.pnl_qst_nav.Size = new System.Drawing.Size(209, 40);
            this.pnl_qst_nav.TabIndex = 1;
            // 
            // pbox_gme_bck
            // 
            this.pbox_gme_bck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_gme_bck.Image = global::QandAi.Properties.Resources.bck_gme;
            this.pbox_gme_bck.Location = new System.Drawing.Point(137, 0);
            this.pbox_gme_bck.Name = "pbox_gme_bck";
            this.pbox_gme_bck.Size = new System.Drawing.Size(24, 24);
            this.pbox_gme_bck.TabIndex = 9;
            this.pbox_gme_bck.TabStop = false;
            this.pbox_gme_bck.Click += new System.EventHandler(this.pbox_gme_bck_Click);
            // 
            // pbox_qst_add
            // 
            this.pbox_qst_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbox_qst_add.Image = global::QandAi.Properties.Resources.qst_add;
            this.pbox_qst_add.Location = new System.Drawing.Point(34, 0);
            this.pbox_qst_add.Name = "pbox_qst_add";
            this.pbox_qst_add.Size = new System.Drawing.Size(24, 24);
            this.pbox_qst_add.TabIndex = 8;
            this.pbox_qst_add.TabStop = false;
            this.pbox_qst_add.Click += new System.EventHandler(this.pbox_qst_add_Click);
            // 
            // llbl_qst_add
            // 
            this.llbl_qst_add.Cursor = System.Windows.Forms.Cursors.Default;
            this.llbl_qst_add.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_qst_add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_qst_add.Location = new System.Drawing.Point(3, 23);
            this.llbl_qst_add.Name = "llbl_qst_add";
            this.llbl_qst_add.Size = new System.Drawing.Size(94, 15);
            this.llbl_qst_add.TabIndex = 7;
            this.llbl_qst_add.TabStop = true;
            this.llbl_qst_add.Text = "Add Question";
            this.llbl_qst_add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llbl_qst_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_qst_add_LinkClicked);
            // 
            // llbl_gme_bck
            // 
            this.llbl_gme_bck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbl_gme_bck.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.llbl_gme_bck.Location = new System.Drawing.Point(103, 23);
            this.llbl_gme_bck.Name = "llbl_gme_bck";
            this.llbl_gme_bck.Size = new System.Drawing.Size(103, 15);
            this.llbl_gme_bck.TabIndex = 6;
            this.llbl_gme_bck.TabStop = true;
            this.llbl_gme_bck.Text = "Back to Games";
            this.llbl_gme_bck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llbl_gme_bck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_gme_bck_LinkClicked);
            // 
            // grb_qst_dsp
            // 
            this.grb_qst_dsp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_qst_dsp.Controls.Add(this.pnl_qst);
            this.grb_qst_dsp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb_qst_dsp.Location = new System.Drawing.Point(3, 59);
            this.grb_qst_dsp.Name = "grb_qst_dsp";
            this.grb_qst_dsp.Size = new System.Drawing.Size(498, 372);
            this.grb_qst_dsp.TabIndex = 3;
            this.grb_qst_dsp.TabStop = false;
            // 
            // pnl_qst
            // 
            this.pnl_qst.AutoScroll = true;
            this.pnl_qst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_qst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_qst.Location = new System.Drawing.Point(3, 22);
            this.pnl_qst.Name = "pnl_qst";
            this.pnl_qst.Size = new System.Drawing.Size(492, 347);
            this.pnl_qst.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 573);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.grbInfo);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "QandAi-II";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.grb_gme_dsp.ResumeLayout(false);
            this.grbInfo.ResumeLayout(false);
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_login)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_logout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_AppLogo)).EndInit();
            this.grb_gme_hdr.ResumeLayout(false);
            this.pnl_gme_nav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_gme_add)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.grb_qst_hdr.ResumeLayout(false);
            this.pnl_qst_nav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_gme_bck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_qst_add)).EndInit();
            this.grb_qst_dsp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemLogin;
        private System.Windows.Forms.ToolStripMenuItem menuItemLogout;
        private System.Windows.Forms.ToolStripSeparator menuItemSep1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.GroupBox grb_gme_dsp;
        private System.Windows.Forms.Panel pnl_gme;
        private System.Windows.Forms.GroupBox grbInfo;
        private System.Windows.Forms.Panel pnl_info;
        private System.Windows.Forms.Label lbl_welcome;
        private System.Windows.Forms.GroupBox grb_gme_hdr;
        private System.Windows.Forms.LinkLabel llbl_gme_add;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox grb_qst_hdr;
        private System.Windows.Forms.GroupBox grb_qst_dsp;
        private System.Windows.Forms.Panel pnl_qst;
        private System.Windows.Forms.LinkLabel llbl_gme_bck;
        private System.Windows.Forms.Panel pnl_qst_nav;
        private System.Windows.Forms.LinkLabel llbl_qst_add;
        private System.Windows.Forms.Panel pnl_gme_nav;
        private System.Windows.Forms.ToolStripStatusLabel lblToolStripStatus;
        private System.Windows.Forms.Label lbl_mode;
        private System.Windows.Forms.Label lbl_mode_status;
        private System.Windows.Forms.Label lbl_welcome_name;
        private System.Windows.Forms.ToolStripButton tstrip_gme_add;
        private System.Windows.Forms.ToolStripSeparator tstrip_sep1;
        private System.Windows.Forms.ToolStripButton tstrip_qst_add;
        private System.Windows.Forms.ToolStripButton tstrip_bck_gme;
        private System.Windows.Forms.PictureBox pbox_gme_add;
        private System.Windows.Forms.PictureBox pbox_gme_bck;
        private System.Windows.Forms.PictureBox pbox_qst_add;
        private System.Windows.Forms.Label lbl_AppTitle;
        private System.Windows.Forms.PictureBox pbox_AppLogo;
        private System.Windows.Forms.LinkLabel llbl_logout;
        private System.Windows.Forms.PictureBox pbox_logout;
        private System.Windows.Forms.PictureBox pbox_login;
        private System.Windows.Forms.LinkLabel llbl_login;
    }
}
