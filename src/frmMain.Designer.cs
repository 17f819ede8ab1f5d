namespace MultiScreenWeb {
    
    
    /// <summary>
    ///Represents the main form of the application. 
    ///</summary>
    public partial class frmMain : global::System.Windows.Forms.Form {
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private global::System.ComponentModel.IContainer components = null;
        
        private global::System.Windows.Forms.ToolStrip toolStrip1;
        
        private global::System.Windows.Forms.ToolStripButton cmdNew;
        
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        
        private global::System.Windows.Forms.ToolStripButton cmdRefreshAll;
        
        private global::System.Windows.Forms.ToolStripButton cmdSettings;
        
        private global::System.Windows.Forms.ToolStripButton cmdFullScreen;
        
        private global::System.Windows.Forms.ToolStripButton cmdSave;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        
        private global::System.Windows.Forms.SaveFileDialog dlgSave;
        
        private global::System.Windows.Forms.OpenFileDialog dlgOpen;
        
        private global::System.Windows.Forms.ToolStripButton cmdOpen;
        
        private global::System.Windows.Forms.Button cmdRestore;
        
        private global::System.Windows.Forms.ToolStripButton cmdPlayPause;
        
        private global::System.Windows.Forms.Timer tmrRefresh;
        
        private global::System.Windows.Forms.ToolStripStatusLabel txtItems;
        
        private global::System.Windows.Forms.ToolStripProgressBar percbar;
        
        private global::System.Windows.Forms.ToolStripStatusLabel txtStatus;
        
        private global::System.Windows.Forms.Timer tmrScroll;
        
        private global::System.Windows.Forms.TabControl Tabs;
        
        private global::System.Windows.Forms.TabPage tabPage1;
        
        private global::System.Windows.Forms.FlowLayoutPanel Views;
        
        private global::System.Windows.Forms.TabPage tabPage2;
        
        private global::System.Windows.Forms.ToolStrip toolStrip2;
        
        private global::System.Windows.Forms.ToolStripLabel toolStripLabel1;
        
        private global::System.Windows.Forms.ToolStripTextBox txtURL;
        
        private global::System.Windows.Forms.ToolStripButton cmdGo;
        
        private global::System.Windows.Forms.ToolStrip toolStrip3;
        
        private global::System.Windows.Forms.ToolStripButton cmdBack;
        
        private global::System.Windows.Forms.ToolStripButton cmdForward;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        
        private global::System.Windows.Forms.ToolStripButton cmdSearch;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        
        private global::System.Windows.Forms.ToolStripButton cmdRefresh;
        
        private global::System.Windows.Forms.ToolStripButton cmdStop;
        
        private global::System.Windows.Forms.ImageList ilTabs;
        
        private global::System.Windows.Forms.Timer tmrAutoRefresh;
        
        private global::System.Windows.Forms.ToolStripStatusLabel txtAuto;
        
        private global::System.Windows.Forms.ToolStripButton cmdCapture;
        
        private global::System.Windows.Forms.ToolStripButton cmdRefreshOne;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        private global::Skybound.Gecko.GeckoWebBrowser Browse;
        
        private global::System.Windows.Forms.ToolStripSplitButton cmdFavs;
        
        private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        
        private global::System.Windows.Forms.ToolStripButton cmdAbout;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        /// <param name="disposing">
        ///true if managed resources should be disposed; otherwise, false.
        ///</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Initializes the UI components of this form.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdNew = new System.Windows.Forms.ToolStripButton();
            this.cmdOpen = new System.Windows.Forms.ToolStripButton();
            this.cmdSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPlayPause = new System.Windows.Forms.ToolStripButton();
            this.cmdRefreshAll = new System.Windows.Forms.ToolStripButton();
            this.cmdRefreshOne = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCapture = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdFullScreen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdAbout = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtItems = new System.Windows.Forms.ToolStripStatusLabel();
            this.percbar = new System.Windows.Forms.ToolStripProgressBar();
            this.txtStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtAuto = new System.Windows.Forms.ToolStripStatusLabel();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.tmrScroll = new System.Windows.Forms.Timer(this.components);
            this.Tabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Views = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Browse = new Skybound.Gecko.GeckoWebBrowser();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.cmdBack = new System.Windows.Forms.ToolStripButton();
            this.cmdForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.cmdStop = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtURL = new System.Windows.Forms.ToolStripTextBox();
            this.cmdGo = new System.Windows.Forms.ToolStripButton();
            this.cmdFavs = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ilTabs = new System.Windows.Forms.ImageList(this.components);
            this.tmrAutoRefresh = new System.Windows.Forms.Timer(this.components);
            this.cmdRestore = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            //
            //toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.cmdNew,
                        this.cmdOpen,
                        this.cmdSave,
                        this.toolStripSeparator1,
                        this.cmdSettings,
                        this.toolStripSeparator3,
                        this.cmdPlayPause,
                        this.cmdRefreshAll,
                        this.cmdRefreshOne,
                        this.toolStripSeparator2,
                        this.cmdCapture,
                        this.toolStripSeparator4,
                        this.cmdFullScreen,
                        this.toolStripSeparator7,
                        this.cmdAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(540, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            //
            //cmdNew
            //
            this.cmdNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdNew.Image = global::MultiScreenWeb.Properties.Resources.page;
            this.cmdNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(23, 22);
            this.cmdNew.Text = "toolStripButton1";
            this.cmdNew.ToolTipText = "New View";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            //
            //cmdOpen
            //
            this.cmdOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdOpen.Image = global::MultiScreenWeb.Properties.Resources.folder_page;
            this.cmdOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(23, 22);
            this.cmdOpen.Text = "toolStripButton1";
            this.cmdOpen.ToolTipText = "Open view";
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            //
            //cmdSave
            //
            this.cmdSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSave.Image = global::MultiScreenWeb.Properties.Resources.action_save;
            this.cmdSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(23, 22);
            this.cmdSave.Text = "toolStripButton7";
            this.cmdSave.ToolTipText = "Save View";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            //cmdSettings
            //
            this.cmdSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSettings.Image = global::MultiScreenWeb.Properties.Resources.icon_settings;
            this.cmdSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSettings.Name = "cmdSettings";
            this.cmdSettings.Size = new System.Drawing.Size(23, 22);
            this.cmdSettings.Text = "toolStripButton5";
            this.cmdSettings.ToolTipText = "Configure View";
            this.cmdSettings.Click += new System.EventHandler(this.cmdSettings_Click);
            //
            //toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            //
            //cmdPlayPause
            //
            this.cmdPlayPause.CheckOnClick = true;
            this.cmdPlayPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdPlayPause.Image = global::MultiScreenWeb.Properties.Resources.action_go;
            this.cmdPlayPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPlayPause.Name = "cmdPlayPause";
            this.cmdPlayPause.Size = new System.Drawing.Size(23, 22);
            this.cmdPlayPause.Text = "toolStripButton1";
            this.cmdPlayPause.ToolTipText = "Start/Stop";
            this.cmdPlayPause.Click += new System.EventHandler(this.cmdPlayPause_Click);
            this.cmdPlayPause.CheckStateChanged += new System.EventHandler(this.cmdPlayPause_CheckStateChanged);
            //
            //cmdRefreshAll
            //
            this.cmdRefreshAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdRefreshAll.Image = global::MultiScreenWeb.Properties.Resources.action_refresh;
            this.cmdRefreshAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefreshAll.Name = "cmdRefreshAll";
            this.cmdRefreshAll.Size = new System.Drawing.Size(23, 22);
            this.cmdRefreshAll.Text = "toolStripButton4";
            this.cmdRefreshAll.ToolTipText = "Refresh All";
            this.cmdRefreshAll.Click += new System.EventHandler(this.cmdRefreshAll_Click);
            //
            //cmdRefreshOne
            //
            this.cmdRefreshOne.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdRefreshOne.Enabled = false;
            this.cmdRefreshOne.Image = global::MultiScreenWeb.Properties.Resources.action_refresh_blue;
            this.cmdRefreshOne.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefreshOne.Name = "cmdRefreshOne";
            this.cmdRefreshOne.Size = new System.Drawing.Size(23, 22);
            this.cmdRefreshOne.Text = "toolStripButton2";
            this.cmdRefreshOne.ToolTipText = "Refresh Current Page";
            this.cmdRefreshOne.Click += new System.EventHandler(this.cmdRefreshOne_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            //cmdCapture
            //
            this.cmdCapture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdCapture.Image = global::MultiScreenWeb.Properties.Resources.image;
            this.cmdCapture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCapture.Name = "cmdCapture";
            this.cmdCapture.Size = new System.Drawing.Size(23, 22);
            this.cmdCapture.Text = "Capture Images\\Images ";
            this.cmdCapture.Click += new System.EventHandler(this.cmdCapture_Click);
            //
            //toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            //
            //cmdFullScreen
            //
            this.cmdFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdFullScreen.Image = global::MultiScreenWeb.Properties.Resources.icon_monitor_pc;
            this.cmdFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFullScreen.Name = "cmdFullScreen";
            this.cmdFullScreen.Size = new System.Drawing.Size(23, 22);
            this.cmdFullScreen.Text = "toolStripButton6";
            this.cmdFullScreen.ToolTipText = "Full Screen";
            this.cmdFullScreen.Click += new System.EventHandler(this.cmdFullScreen_Click);
            //
            //toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            //
            //cmdAbout
            //
            this.cmdAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdAbout.Image = global::MultiScreenWeb.Properties.Resources.comment;
            this.cmdAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAbout.Name = "cmdAbout";
            this.cmdAbout.Size = new System.Drawing.Size(23, 22);
            this.cmdAbout.Text = "About";
            this.cmdAbout.Click += new System.EventHandler(this.cmdAbout_Click);
            //
            //statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.txtItems,
                        this.percbar,
                        this.txtStatus,
                        this.txtAuto});
            this.statusStrip1.Location = new System.Drawing.Point(0, 318);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(540, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            //
            //txtItems
            //
            this.txtItems.Name = "txtItems";
            this.txtItems.Size = new System.Drawing.Size(0, 17);
            this.txtItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //percbar
            //
            this.percbar.ForeColor = System.Drawing.Color.Olive;
            this.percbar.Maximum = 50;
            this.percbar.Name = "percbar";
            this.percbar.Size = new System.Drawing.Size(100, 16);
            this.percbar.Step = 1;
            //
            //txtStatus
            //
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(423, 17);
            this.txtStatus.Spring = true;
            this.txtStatus.Text = "Ready.";
            this.txtStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtAuto
            //
            this.txtAuto.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
            this.txtAuto.ForeColor = System.Drawing.Color.SlateBlue;
            this.txtAuto.Name = "txtAuto";
            this.txtAuto.Size = new System.Drawing.Size(0, 17);
            //
            //dlgSave
            //
            this.dlgSave.DefaultExt = "mwv";
            this.dlgSave.FileName = "NewView.mwv";
            this.dlgSave.Filter = "MultiScreen Files|*.mwv|All Files|*.*";
            this.dlgSave.SupportMultiDottedExtensions = true;
            this.dlgSave.Title = "Save View";
            //
            //dlgOpen
            //
            this.dlgOpen.DefaultExt = "mwv";
            this.dlgOpen.Filter = "MultiScreen Files|*.mwv|All Files|*.*";
            this.dlgOpen.Title = "Open MUltiScreen Browser File";
            //
            //tmrRefresh
            //
            this.tmrRefresh.Interval = 2000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            //
            //tmrScroll
            //
            this.tmrScroll.Enabled = true;
            this.tmrScroll.Interval = 5000;
            this.tmrScroll.Tick += new System.EventHandler(this.tmrScroll_Tick);
            //
            //Tabs
            //
            this.Tabs.Controls.Add(this.tabPage1);
            this.Tabs.Controls.Add(this.tabPage2);
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.ImageList = this.ilTabs;
            this.Tabs.Location = new System.Drawing.Point(0, 25);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(540, 293);
            this.Tabs.TabIndex = 5;
            this.Tabs.TabIndexChanged += new System.EventHandler(this.Tabs_TabIndexChanged);
            this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged);
            //
            //tabPage1
            //
            this.tabPage1.Controls.Add(this.Views);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage1.ImageIndex = 1;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(532, 266);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "All";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            //Views
            //
            this.Views.AutoScroll = true;
            this.Views.AutoSize = true;
            this.Views.BackColor = System.Drawing.Color.Thistle;
            this.Views.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Views.Location = new System.Drawing.Point(3, 3);
            this.Views.Name = "Views";
            this.Views.Size = new System.Drawing.Size(526, 260);
            this.Views.TabIndex = 3;
            //
            //tabPage2
            //
            this.tabPage2.Controls.Add(this.Browse);
            this.tabPage2.Controls.Add(this.toolStrip3);
            this.tabPage2.Controls.Add(this.toolStrip2);
            this.tabPage2.ImageIndex = 2;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(532, 266);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Browser";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            //Browse
            //
            this.Browse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browse.Location = new System.Drawing.Point(0, 25);
            this.Browse.Name = "Browse";
            this.Browse.Size = new System.Drawing.Size(532, 241);
            this.Browse.TabIndex = 3;
            this.Browse.Tag = "#no#";
            this.Browse.ProgressChanged += new Skybound.Gecko.GeckoProgressEventHandler(this.Browse_ProgressChanged);
            this.Browse.DocumentCompleted += new System.EventHandler(this.Browse_DocumentCompleted);
            //
            //toolStrip3
            //
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.cmdBack,
                        this.cmdForward,
                        this.toolStripSeparator5,
                        this.cmdSearch,
                        this.toolStripSeparator6,
                        this.cmdRefresh,
                        this.cmdStop});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(532, 25);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "toolStrip3";
            //
            //cmdBack
            //
            this.cmdBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdBack.Image = global::MultiScreenWeb.Properties.Resources.action_back;
            this.cmdBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdBack.Name = "cmdBack";
            this.cmdBack.Size = new System.Drawing.Size(23, 22);
            this.cmdBack.Text = "toolStripButton2";
            this.cmdBack.ToolTipText = "Back";
            this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
            //
            //cmdForward
            //
            this.cmdForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdForward.Image = global::MultiScreenWeb.Properties.Resources.action_forward;
            this.cmdForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdForward.Name = "cmdForward";
            this.cmdForward.Size = new System.Drawing.Size(23, 22);
            this.cmdForward.Text = "toolStripButton3";
            this.cmdForward.ToolTipText = "Forward";
            this.cmdForward.Click += new System.EventHandler(this.cmdForward_Click);
            //
            //toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            //
            //cmdSearch
            //
            this.cmdSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSearch.Image = global::MultiScreenWeb.Properties.Resources.page_find;
            this.cmdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(23, 22);
            this.cmdSearch.Text = "toolStripButton2";
            this.cmdSearch.ToolTipText = "Goto search page";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            //
            //toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            //
            //cmdRefresh
            //
            this.cmdRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdRefresh.Image = global::MultiScreenWeb.Properties.Resources.action_refresh_blue;
            this.cmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(23, 22);
            this.cmdRefresh.Text = "toolStripButton4";
            this.cmdRefresh.ToolTipText = "Refresh";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            //
            //cmdStop
            //
            this.cmdStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdStop.Image = global::MultiScreenWeb.Properties.Resources.action_stop;
            this.cmdStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdStop.Name = "cmdStop";
            this.cmdStop.Size = new System.Drawing.Size(23, 22);
            this.cmdStop.Text = "toolStripButton5";
            this.cmdStop.ToolTipText = "Stop";
            this.cmdStop.Click += new System.EventHandler(this.cmdStop_Click);
            //
            //toolStrip2
            //
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripLabel1,
                        this.txtURL,
                        this.cmdGo,
                        this.cmdFavs});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(532, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.Visible = false;
            //
            //toolStripLabel1
            //
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(31, 22);
            this.toolStripLabel1.Text = "URL:";
            //
            //txtURL
            //
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(390, 25);
            this.txtURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtURL_KeyPress);
            //
            //cmdGo
            //
            this.cmdGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdGo.Image = global::MultiScreenWeb.Properties.Resources.action_go;
            this.cmdGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.Size = new System.Drawing.Size(23, 22);
            this.cmdGo.Text = "toolStripButton1";
            this.cmdGo.ToolTipText = "Go";
            this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click);
            //
            //cmdFavs
            //
            this.cmdFavs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdFavs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripMenuItem1});
            this.cmdFavs.Image = global::MultiScreenWeb.Properties.Resources.icon_favourites;
            this.cmdFavs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFavs.Name = "cmdFavs";
            this.cmdFavs.Size = new System.Drawing.Size(32, 22);
            this.cmdFavs.Text = "toolStripSplitButton1";
            this.cmdFavs.ToolTipText = "Add current URL to Favourites";
            this.cmdFavs.ButtonClick += new System.EventHandler(this.cmdFavs_ButtonClick);
            this.cmdFavs.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmdFavs_DropDownItemClicked);
            this.cmdFavs.Click += new System.EventHandler(this.cmdFavs_Click);
            //
            //toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem1.Text = "Menu1";
            //
            //ilTabs
            //
            this.ilTabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTabs.ImageStream")));
            this.ilTabs.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTabs.Images.SetKeyName(0, "page_tree.gif");
            this.ilTabs.Images.SetKeyName(1, "icon_component.gif");
            this.ilTabs.Images.SetKeyName(2, "icon_world.gif");
            this.ilTabs.Images.SetKeyName(3, "icon_favourites.gif");
            //
            //tmrAutoRefresh
            //
            this.tmrAutoRefresh.Enabled = true;
            this.tmrAutoRefresh.Interval = 1000;
            this.tmrAutoRefresh.Tick += new System.EventHandler(this.tmrAutoRefresh_Tick);
            //
            //cmdRestore
            //
            this.cmdRestore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.cmdRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRestore.Image = global::MultiScreenWeb.Properties.Resources.icon_monitor_pc;
            this.cmdRestore.Location = new System.Drawing.Point(320, 298);
            this.cmdRestore.Name = "cmdRestore";
            this.cmdRestore.Size = new System.Drawing.Size(57, 42);
            this.cmdRestore.TabIndex = 99;
            this.cmdRestore.Text = "Restore";
            this.cmdRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdRestore.UseVisualStyleBackColor = true;
            this.cmdRestore.Click += new System.EventHandler(this.cmdRestore_Click);
            //
            //frmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 340);
            this.Controls.Add(this.cmdRestore);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "MultiScreen Web Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Tabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
    }
}
