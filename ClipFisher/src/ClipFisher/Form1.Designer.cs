namespace ClipFisher
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.CaptionLeft = new System.Windows.Forms.PictureBox();
            this.CaptionRight = new System.Windows.Forms.PictureBox();
            this.CaptionMid = new System.Windows.Forms.PictureBox();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FileMenu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.Language_English = new System.Windows.Forms.ToolStripMenuItem();
            this.Language_German = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu_News = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_VideoURLs = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_YouTube = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_GoogleVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_ClipFish = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_MyVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_videU = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_IFILM = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_Dailymotion = new System.Windows.Forms.ToolStripMenuItem();
            this.Link_BlipTV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.InternetMenu_BuyNow = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_EnterCode = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_TestVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.InternetMenu_Recommend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.InternetMenu_Website = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_Products = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_Support = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_Offer = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_Newsletter = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetMenu_MyPelmerel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.InternetMenu_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpMenu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelLeft = new System.Windows.Forms.PictureBox();
            this.PanelMid = new System.Windows.Forms.PictureBox();
            this.PanelRight = new System.Windows.Forms.PictureBox();
            this.BtnAddFile = new System.Windows.Forms.PictureBox();
            this.BtnDeleteFile = new System.Windows.Forms.PictureBox();
            this.LayoutPlayerList = new System.Windows.Forms.TableLayoutPanel();
            this.ContainerList = new System.Windows.Forms.Panel();
            this.ContainerPlayer = new System.Windows.Forms.Panel();
            this.MediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.LayoutSettings = new System.Windows.Forms.TableLayoutPanel();
            this.ContainerSplit = new System.Windows.Forms.Panel();
            this.LabelSplit = new System.Windows.Forms.Label();
            this.ComboSplit = new System.Windows.Forms.ComboBox();
            this.ContainerFitTo = new System.Windows.Forms.Panel();
            this.LabelFitTo = new System.Windows.Forms.Label();
            this.ComboFitTo = new System.Windows.Forms.ComboBox();
            this.ContainerScreenSize = new System.Windows.Forms.Panel();
            this.LabelScreenSize = new System.Windows.Forms.Label();
            this.ComboScreenSize = new System.Windows.Forms.ComboBox();
            this.ContainerQuality = new System.Windows.Forms.Panel();
            this.LabelQuality = new System.Windows.Forms.Label();
            this.ComboQuality = new System.Windows.Forms.ComboBox();
            this.IconInputFolder = new System.Windows.Forms.PictureBox();
            this.IconOutputFolder = new System.Windows.Forms.PictureBox();
            this.TargetPath = new System.Windows.Forms.TextBox();
            this.BtnTargetPath = new System.Windows.Forms.Button();
            this.BtnEncode = new System.Windows.Forms.Label();
            this.ProgressDownload = new System.Windows.Forms.ProgressBar();
            this.InputURL = new System.Windows.Forms.TextBox();
            this.BtnDownload = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.IconInputURL = new System.Windows.Forms.PictureBox();
            this.IconDownloadProgress = new System.Windows.Forms.PictureBox();
            this.LabelVideoUrl = new System.Windows.Forms.Label();
            this.LabelDownloadProgress = new System.Windows.Forms.Label();
            this.LabelDownloader = new System.Windows.Forms.Label();
            this.LabelOut = new System.Windows.Forms.Label();
            this.LabelIn = new System.Windows.Forms.Label();
            this.SeperatorIn = new System.Windows.Forms.PictureBox();
            this.SeperatorOut = new System.Windows.Forms.PictureBox();
            this.OpenFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.WorkerLinkParser = new System.ComponentModel.BackgroundWorker();
            this.SaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.FolderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.ListViewInput = new ListViewEmbeddedControls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.CaptionLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptionRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptionMid)).BeginInit();
            this.MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAddFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDeleteFile)).BeginInit();
            this.LayoutPlayerList.SuspendLayout();
            this.ContainerList.SuspendLayout();
            this.ContainerPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MediaPlayer)).BeginInit();
            this.LayoutSettings.SuspendLayout();
            this.ContainerSplit.SuspendLayout();
            this.ContainerFitTo.SuspendLayout();
            this.ContainerScreenSize.SuspendLayout();
            this.ContainerQuality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconInputFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconOutputFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconInputURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDownloadProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeperatorIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeperatorOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionLeft
            // 
            resources.ApplyResources(this.CaptionLeft, "CaptionLeft");
            this.CaptionLeft.BackColor = System.Drawing.Color.Transparent;
            this.CaptionLeft.BackgroundImage = global::ClipFisher.Properties.Resources.CaptionLeft;
            this.CaptionLeft.ImageLocation = null;
            this.CaptionLeft.Name = "CaptionLeft";
            this.CaptionLeft.TabStop = false;
            this.ToolTips.SetToolTip(this.CaptionLeft, resources.GetString("CaptionLeft.ToolTip"));
            // 
            // CaptionRight
            // 
            resources.ApplyResources(this.CaptionRight, "CaptionRight");
            this.CaptionRight.BackColor = System.Drawing.Color.Transparent;
            this.CaptionRight.BackgroundImage = global::ClipFisher.Properties.Resources.CaptionRight;
            this.CaptionRight.ImageLocation = null;
            this.CaptionRight.Name = "CaptionRight";
            this.CaptionRight.TabStop = false;
            this.ToolTips.SetToolTip(this.CaptionRight, resources.GetString("CaptionRight.ToolTip"));
            // 
            // CaptionMid
            // 
            resources.ApplyResources(this.CaptionMid, "CaptionMid");
            this.CaptionMid.BackColor = System.Drawing.Color.Transparent;
            this.CaptionMid.BackgroundImage = global::ClipFisher.Properties.Resources.CaptionMid;
            this.CaptionMid.ImageLocation = null;
            this.CaptionMid.Name = "CaptionMid";
            this.CaptionMid.TabStop = false;
            this.ToolTips.SetToolTip(this.CaptionMid, resources.GetString("CaptionMid.ToolTip"));
            // 
            // MainMenu
            // 
            resources.ApplyResources(this.MainMenu, "MainMenu");
            this.MainMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.SettingsMenu,
            this.InternetMenu,
            this.HelpMenu});
            this.MainMenu.Name = "MainMenu";
            this.ToolTips.SetToolTip(this.MainMenu, resources.GetString("MainMenu.ToolTip"));
            // 
            // FileMenu
            // 
            resources.ApplyResources(this.FileMenu, "FileMenu");
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu_Open,
            this.toolStripSeparator1,
            this.FileMenu_Exit});
            this.FileMenu.Name = "FileMenu";
            // 
            // FileMenu_Open
            // 
            resources.ApplyResources(this.FileMenu_Open, "FileMenu_Open");
            this.FileMenu_Open.Image = global::ClipFisher.Properties.Resources.FileMenu_Open;
            this.FileMenu_Open.Name = "FileMenu_Open";
            this.FileMenu_Open.Click += new System.EventHandler(this.FileMenu_Open_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // FileMenu_Exit
            // 
            resources.ApplyResources(this.FileMenu_Exit, "FileMenu_Exit");
            this.FileMenu_Exit.Image = global::ClipFisher.Properties.Resources.FileMenu_Exit;
            this.FileMenu_Exit.Name = "FileMenu_Exit";
            this.FileMenu_Exit.Click += new System.EventHandler(this.FileMenu_Exit_Click);
            // 
            // SettingsMenu
            // 
            resources.ApplyResources(this.SettingsMenu, "SettingsMenu");
            this.SettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsMenu_Language,
            this.SettingsMenu_News});
            this.SettingsMenu.Name = "SettingsMenu";
            // 
            // SettingsMenu_Language
            // 
            resources.ApplyResources(this.SettingsMenu_Language, "SettingsMenu_Language");
            this.SettingsMenu_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Language_English,
            this.Language_German});
            this.SettingsMenu_Language.Image = global::ClipFisher.Properties.Resources.SettingsMenu_Language;
            this.SettingsMenu_Language.Name = "SettingsMenu_Language";
            // 
            // Language_English
            // 
            resources.ApplyResources(this.Language_English, "Language_English");
            this.Language_English.CheckOnClick = true;
            this.Language_English.Image = global::ClipFisher.Properties.Resources.flag_usa;
            this.Language_English.Name = "Language_English";
            this.Language_English.Click += new System.EventHandler(this.Language_English_Click);
            // 
            // Language_German
            // 
            resources.ApplyResources(this.Language_German, "Language_German");
            this.Language_German.CheckOnClick = true;
            this.Language_German.Image = global::ClipFisher.Properties.Resources.flag_germany;
            this.Language_German.Name = "Language_German";
            this.Language_German.Click += new System.EventHandler(this.Language_German_Click);
            // 
            // SettingsMenu_News
            // 
            resources.ApplyResources(this.SettingsMenu_News, "SettingsMenu_News");
            this.SettingsMenu_News.Image = global::ClipFisher.Properties.Resources.SettingsMenu_News;
            this.SettingsMenu_News.Name = "SettingsMenu_News";
            this.SettingsMenu_News.Click += new System.EventHandler(this.SettingsMenu_News_Click);
            // 
            // InternetMenu
            // 
            resources.ApplyResources(this.InternetMenu, "InternetMenu");
            this.InternetMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InternetMenu_VideoURLs,
            this.toolStripSeparator2,
            this.InternetMenu_BuyNow,
            this.InternetMenu_EnterCode,
            this.InternetMenu_TestVersion,
            this.InternetMenu_Register,
            this.toolStripSeparator4,
            this.InternetMenu_Recommend,
            this.toolStripSeparator5,
            this.InternetMenu_Website,
            this.InternetMenu_Products,
            this.InternetMenu_Support,
            this.InternetMenu_Offer,
            this.InternetMenu_Newsletter,
            this.InternetMenu_MyPelmerel,
            this.toolStripSeparator6,
            this.InternetMenu_Update});
            this.InternetMenu.Name = "InternetMenu";
            // 
            // InternetMenu_VideoURLs
            // 
            resources.ApplyResources(this.InternetMenu_VideoURLs, "InternetMenu_VideoURLs");
            this.InternetMenu_VideoURLs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Link_YouTube,
            this.Link_GoogleVideo,
            this.Link_ClipFish,
            this.Link_MyVideo,
            this.Link_videU,
            this.Link_IFILM,
            this.Link_Dailymotion,
            this.Link_BlipTV});
            this.InternetMenu_VideoURLs.Image = global::ClipFisher.Properties.Resources.InternetMenu_VideoURL;
            this.InternetMenu_VideoURLs.Name = "InternetMenu_VideoURLs";
            // 
            // Link_YouTube
            // 
            resources.ApplyResources(this.Link_YouTube, "Link_YouTube");
            this.Link_YouTube.ForeColor = System.Drawing.Color.Blue;
            this.Link_YouTube.Image = global::ClipFisher.Properties.Resources.YouTube_Icon;
            this.Link_YouTube.Name = "Link_YouTube";
            this.Link_YouTube.Click += new System.EventHandler(this.Link_YouTube_Click);
            // 
            // Link_GoogleVideo
            // 
            resources.ApplyResources(this.Link_GoogleVideo, "Link_GoogleVideo");
            this.Link_GoogleVideo.ForeColor = System.Drawing.Color.Blue;
            this.Link_GoogleVideo.Image = global::ClipFisher.Properties.Resources.GoogleVideo_Icon;
            this.Link_GoogleVideo.Name = "Link_GoogleVideo";
            this.Link_GoogleVideo.Click += new System.EventHandler(this.Link_GoogleVideo_Click);
            // 
            // Link_ClipFish
            // 
            resources.ApplyResources(this.Link_ClipFish, "Link_ClipFish");
            this.Link_ClipFish.ForeColor = System.Drawing.Color.Blue;
            this.Link_ClipFish.Image = global::ClipFisher.Properties.Resources.ClipFish_Icon;
            this.Link_ClipFish.Name = "Link_ClipFish";
            this.Link_ClipFish.Click += new System.EventHandler(this.Link_ClipFish_Click);
            // 
            // Link_MyVideo
            // 
            resources.ApplyResources(this.Link_MyVideo, "Link_MyVideo");
            this.Link_MyVideo.ForeColor = System.Drawing.Color.Blue;
            this.Link_MyVideo.Image = global::ClipFisher.Properties.Resources.MyVideo_Icon;
            this.Link_MyVideo.Name = "Link_MyVideo";
            this.Link_MyVideo.Click += new System.EventHandler(this.Link_MyVideo_Click);
            // 
            // Link_videU
            // 
            resources.ApplyResources(this.Link_videU, "Link_videU");
            this.Link_videU.ForeColor = System.Drawing.Color.Blue;
            this.Link_videU.Image = global::ClipFisher.Properties.Resources.videU_Icon;
            this.Link_videU.Name = "Link_videU";
            this.Link_videU.Click += new System.EventHandler(this.Link_videU_Click);
            // 
            // Link_IFILM
            // 
            resources.ApplyResources(this.Link_IFILM, "Link_IFILM");
            this.Link_IFILM.ForeColor = System.Drawing.Color.Blue;
            this.Link_IFILM.Image = global::ClipFisher.Properties.Resources.IFILM_Icon;
            this.Link_IFILM.Name = "Link_IFILM";
            this.Link_IFILM.Click += new System.EventHandler(this.Link_IFILM_Click);
            // 
            // Link_Dailymotion
            // 
            resources.ApplyResources(this.Link_Dailymotion, "Link_Dailymotion");
            this.Link_Dailymotion.ForeColor = System.Drawing.Color.Blue;
            this.Link_Dailymotion.Image = global::ClipFisher.Properties.Resources.dailymotion_Icon;
            this.Link_Dailymotion.Name = "Link_Dailymotion";
            this.Link_Dailymotion.Click += new System.EventHandler(this.Link_Dailymotion_Click);
            // 
            // Link_BlipTV
            // 
            resources.ApplyResources(this.Link_BlipTV, "Link_BlipTV");
            this.Link_BlipTV.ForeColor = System.Drawing.Color.Blue;
            this.Link_BlipTV.Image = global::ClipFisher.Properties.Resources.BlipTV_Icon;
            this.Link_BlipTV.Name = "Link_BlipTV";
            this.Link_BlipTV.Click += new System.EventHandler(this.Link_BlipTV_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // InternetMenu_BuyNow
            // 
            resources.ApplyResources(this.InternetMenu_BuyNow, "InternetMenu_BuyNow");
            this.InternetMenu_BuyNow.BackColor = System.Drawing.SystemColors.Control;
            this.InternetMenu_BuyNow.Image = global::ClipFisher.Properties.Resources.internet_menu_buy;
            this.InternetMenu_BuyNow.Name = "InternetMenu_BuyNow";
            this.InternetMenu_BuyNow.Click += new System.EventHandler(this.InternetMenu_BuyNow_Click);
            // 
            // InternetMenu_EnterCode
            // 
            resources.ApplyResources(this.InternetMenu_EnterCode, "InternetMenu_EnterCode");
            this.InternetMenu_EnterCode.Image = global::ClipFisher.Properties.Resources.internet_menu_code;
            this.InternetMenu_EnterCode.Name = "InternetMenu_EnterCode";
            this.InternetMenu_EnterCode.Click += new System.EventHandler(this.InternetMenu_EnterCode_Click);
            // 
            // InternetMenu_TestVersion
            // 
            resources.ApplyResources(this.InternetMenu_TestVersion, "InternetMenu_TestVersion");
            this.InternetMenu_TestVersion.Image = global::ClipFisher.Properties.Resources.internet_menu_test;
            this.InternetMenu_TestVersion.Name = "InternetMenu_TestVersion";
            this.InternetMenu_TestVersion.Click += new System.EventHandler(this.InternetMenu_TestVersion_Click);
            // 
            // InternetMenu_Register
            // 
            resources.ApplyResources(this.InternetMenu_Register, "InternetMenu_Register");
            this.InternetMenu_Register.Image = global::ClipFisher.Properties.Resources.internet_menu_code;
            this.InternetMenu_Register.Name = "InternetMenu_Register";
            this.InternetMenu_Register.Click += new System.EventHandler(this.InternetMenu_Register_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // InternetMenu_Recommend
            // 
            resources.ApplyResources(this.InternetMenu_Recommend, "InternetMenu_Recommend");
            this.InternetMenu_Recommend.Image = global::ClipFisher.Properties.Resources.internet_menu_recommend;
            this.InternetMenu_Recommend.Name = "InternetMenu_Recommend";
            this.InternetMenu_Recommend.Click += new System.EventHandler(this.InternetMenu_Recommend_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // InternetMenu_Website
            // 
            resources.ApplyResources(this.InternetMenu_Website, "InternetMenu_Website");
            this.InternetMenu_Website.Image = global::ClipFisher.Properties.Resources.internet_menu_website;
            this.InternetMenu_Website.Name = "InternetMenu_Website";
            this.InternetMenu_Website.Click += new System.EventHandler(this.InternetMenu_Website_Click);
            // 
            // InternetMenu_Products
            // 
            resources.ApplyResources(this.InternetMenu_Products, "InternetMenu_Products");
            this.InternetMenu_Products.Image = global::ClipFisher.Properties.Resources.internet_menu_products;
            this.InternetMenu_Products.Name = "InternetMenu_Products";
            this.InternetMenu_Products.Click += new System.EventHandler(this.InternetMenu_Products_Click);
            // 
            // InternetMenu_Support
            // 
            resources.ApplyResources(this.InternetMenu_Support, "InternetMenu_Support");
            this.InternetMenu_Support.Image = global::ClipFisher.Properties.Resources.internet_menu_support;
            this.InternetMenu_Support.Name = "InternetMenu_Support";
            this.InternetMenu_Support.Click += new System.EventHandler(this.InternetMenu_Support_Click);
            // 
            // InternetMenu_Offer
            // 
            resources.ApplyResources(this.InternetMenu_Offer, "InternetMenu_Offer");
            this.InternetMenu_Offer.Image = global::ClipFisher.Properties.Resources.internet_menu_sales;
            this.InternetMenu_Offer.Name = "InternetMenu_Offer";
            this.InternetMenu_Offer.Click += new System.EventHandler(this.InternetMenu_Offer_Click);
            // 
            // InternetMenu_Newsletter
            // 
            resources.ApplyResources(this.InternetMenu_Newsletter, "InternetMenu_Newsletter");
            this.InternetMenu_Newsletter.Image = global::ClipFisher.Properties.Resources.internet_menu_newsletter;
            this.InternetMenu_Newsletter.Name = "InternetMenu_Newsletter";
            this.InternetMenu_Newsletter.Click += new System.EventHandler(this.InternetMenu_Newsletter_Click);
            // 
            // InternetMenu_MyPelmerel
            // 
            resources.ApplyResources(this.InternetMenu_MyPelmerel, "InternetMenu_MyPelmerel");
            this.InternetMenu_MyPelmerel.Image = global::ClipFisher.Properties.Resources.internet_menu_mypelmerel;
            this.InternetMenu_MyPelmerel.Name = "InternetMenu_MyPelmerel";
            this.InternetMenu_MyPelmerel.Click += new System.EventHandler(this.InternetMenu_MyPelmerel_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // InternetMenu_Update
            // 
            resources.ApplyResources(this.InternetMenu_Update, "InternetMenu_Update");
            this.InternetMenu_Update.Image = global::ClipFisher.Properties.Resources.internet_menu_updates;
            this.InternetMenu_Update.Name = "InternetMenu_Update";
            this.InternetMenu_Update.Click += new System.EventHandler(this.InternetMenu_Update_Click);
            // 
            // HelpMenu
            // 
            resources.ApplyResources(this.HelpMenu, "HelpMenu");
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpMenu_Help,
            this.toolStripSeparator3,
            this.HelpMenu_About});
            this.HelpMenu.Name = "HelpMenu";
            // 
            // HelpMenu_Help
            // 
            resources.ApplyResources(this.HelpMenu_Help, "HelpMenu_Help");
            this.HelpMenu_Help.Image = global::ClipFisher.Properties.Resources.HelpIcon;
            this.HelpMenu_Help.Name = "HelpMenu_Help";
            this.HelpMenu_Help.Click += new System.EventHandler(this.HelpMenu_Help_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // HelpMenu_About
            // 
            resources.ApplyResources(this.HelpMenu_About, "HelpMenu_About");
            this.HelpMenu_About.Image = global::ClipFisher.Properties.Resources.HelpMenu_About;
            this.HelpMenu_About.Name = "HelpMenu_About";
            this.HelpMenu_About.Click += new System.EventHandler(this.HelpMenu_About_Click);
            // 
            // PanelLeft
            // 
            resources.ApplyResources(this.PanelLeft, "PanelLeft");
            this.PanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.PanelLeft.BackgroundImage = global::ClipFisher.Properties.Resources.PanelLeft;
            this.PanelLeft.ImageLocation = null;
            this.PanelLeft.Name = "PanelLeft";
            this.PanelLeft.TabStop = false;
            this.ToolTips.SetToolTip(this.PanelLeft, resources.GetString("PanelLeft.ToolTip"));
            // 
            // PanelMid
            // 
            resources.ApplyResources(this.PanelMid, "PanelMid");
            this.PanelMid.BackColor = System.Drawing.Color.Transparent;
            this.PanelMid.BackgroundImage = global::ClipFisher.Properties.Resources.PanelMid;
            this.PanelMid.ImageLocation = null;
            this.PanelMid.Name = "PanelMid";
            this.PanelMid.TabStop = false;
            this.ToolTips.SetToolTip(this.PanelMid, resources.GetString("PanelMid.ToolTip"));
            // 
            // PanelRight
            // 
            resources.ApplyResources(this.PanelRight, "PanelRight");
            this.PanelRight.BackColor = System.Drawing.Color.Transparent;
            this.PanelRight.BackgroundImage = global::ClipFisher.Properties.Resources.PanelRight;
            this.PanelRight.ImageLocation = null;
            this.PanelRight.Name = "PanelRight";
            this.PanelRight.TabStop = false;
            this.ToolTips.SetToolTip(this.PanelRight, resources.GetString("PanelRight.ToolTip"));
            // 
            // BtnAddFile
            // 
            resources.ApplyResources(this.BtnAddFile, "BtnAddFile");
            this.BtnAddFile.BackgroundImage = global::ClipFisher.Properties.Resources.PanelMid;
            this.BtnAddFile.Image = global::ClipFisher.Properties.Resources.icon_addmovie_normal;
            this.BtnAddFile.ImageLocation = null;
            this.BtnAddFile.Name = "BtnAddFile";
            this.BtnAddFile.TabStop = false;
            this.ToolTips.SetToolTip(this.BtnAddFile, resources.GetString("BtnAddFile.ToolTip"));
            this.BtnAddFile.MouseLeave += new System.EventHandler(this.BtnAddFile_MouseLeave);
            this.BtnAddFile.Click += new System.EventHandler(this.BtnAddFile_Click);
            this.BtnAddFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnAddFile_MouseDown);
            this.BtnAddFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnAddFile_MouseUp);
            this.BtnAddFile.MouseEnter += new System.EventHandler(this.BtnAddFile_MouseEnter);
            // 
            // BtnDeleteFile
            // 
            resources.ApplyResources(this.BtnDeleteFile, "BtnDeleteFile");
            this.BtnDeleteFile.BackgroundImage = global::ClipFisher.Properties.Resources.PanelMid;
            this.BtnDeleteFile.Image = global::ClipFisher.Properties.Resources.icon_delete_normal;
            this.BtnDeleteFile.ImageLocation = null;
            this.BtnDeleteFile.Name = "BtnDeleteFile";
            this.BtnDeleteFile.TabStop = false;
            this.ToolTips.SetToolTip(this.BtnDeleteFile, resources.GetString("BtnDeleteFile.ToolTip"));
            this.BtnDeleteFile.MouseLeave += new System.EventHandler(this.BtnDeleteFile_MouseLeave);
            this.BtnDeleteFile.Click += new System.EventHandler(this.BtnDeleteFile_Click);
            this.BtnDeleteFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnDeleteFile_MouseDown);
            this.BtnDeleteFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnDeleteFile_MouseUp);
            this.BtnDeleteFile.MouseEnter += new System.EventHandler(this.BtnDeleteFile_MouseEnter);
            // 
            // LayoutPlayerList
            // 
            resources.ApplyResources(this.LayoutPlayerList, "LayoutPlayerList");
            this.LayoutPlayerList.BackColor = System.Drawing.Color.Transparent;
            this.LayoutPlayerList.Controls.Add(this.ContainerList, 1, 0);
            this.LayoutPlayerList.Controls.Add(this.ContainerPlayer, 0, 0);
            this.LayoutPlayerList.Name = "LayoutPlayerList";
            this.ToolTips.SetToolTip(this.LayoutPlayerList, resources.GetString("LayoutPlayerList.ToolTip"));
            // 
            // ContainerList
            // 
            resources.ApplyResources(this.ContainerList, "ContainerList");
            this.ContainerList.Controls.Add(this.ListViewInput);
            this.ContainerList.Controls.Add(this.BtnAddFile);
            this.ContainerList.Controls.Add(this.PanelLeft);
            this.ContainerList.Controls.Add(this.PanelRight);
            this.ContainerList.Controls.Add(this.BtnDeleteFile);
            this.ContainerList.Controls.Add(this.PanelMid);
            this.ContainerList.Name = "ContainerList";
            this.ToolTips.SetToolTip(this.ContainerList, resources.GetString("ContainerList.ToolTip"));
            // 
            // ContainerPlayer
            // 
            resources.ApplyResources(this.ContainerPlayer, "ContainerPlayer");
            this.ContainerPlayer.BackColor = System.Drawing.Color.Transparent;
            this.ContainerPlayer.Controls.Add(this.MediaPlayer);
            this.ContainerPlayer.Name = "ContainerPlayer";
            this.ToolTips.SetToolTip(this.ContainerPlayer, resources.GetString("ContainerPlayer.ToolTip"));
            // 
            // MediaPlayer
            // 
            resources.ApplyResources(this.MediaPlayer, "MediaPlayer");
            this.MediaPlayer.MaximumSize = new System.Drawing.Size(1200, 640);
            this.MediaPlayer.Name = "MediaPlayer";
            this.MediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("MediaPlayer.OcxState")));
            this.MediaPlayer.TabStop = false;
            this.ToolTips.SetToolTip(this.MediaPlayer, resources.GetString("MediaPlayer.ToolTip"));
            // 
            // LayoutSettings
            // 
            resources.ApplyResources(this.LayoutSettings, "LayoutSettings");
            this.LayoutSettings.BackColor = System.Drawing.Color.Transparent;
            this.LayoutSettings.Controls.Add(this.ContainerSplit, 1, 1);
            this.LayoutSettings.Controls.Add(this.ContainerFitTo, 0, 1);
            this.LayoutSettings.Controls.Add(this.ContainerScreenSize, 1, 0);
            this.LayoutSettings.Controls.Add(this.ContainerQuality, 0, 0);
            this.LayoutSettings.Name = "LayoutSettings";
            this.ToolTips.SetToolTip(this.LayoutSettings, resources.GetString("LayoutSettings.ToolTip"));
            // 
            // ContainerSplit
            // 
            resources.ApplyResources(this.ContainerSplit, "ContainerSplit");
            this.ContainerSplit.Controls.Add(this.LabelSplit);
            this.ContainerSplit.Controls.Add(this.ComboSplit);
            this.ContainerSplit.Name = "ContainerSplit";
            this.ToolTips.SetToolTip(this.ContainerSplit, resources.GetString("ContainerSplit.ToolTip"));
            // 
            // LabelSplit
            // 
            resources.ApplyResources(this.LabelSplit, "LabelSplit");
            this.LabelSplit.BackColor = System.Drawing.Color.Transparent;
            this.LabelSplit.Name = "LabelSplit";
            this.ToolTips.SetToolTip(this.LabelSplit, resources.GetString("LabelSplit.ToolTip"));
            // 
            // ComboSplit
            // 
            resources.ApplyResources(this.ComboSplit, "ComboSplit");
            this.ComboSplit.BackgroundImage = null;
            this.ComboSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboSplit.FormattingEnabled = true;
            this.ComboSplit.Items.AddRange(new object[] {
            resources.GetString("ComboSplit.Items"),
            resources.GetString("ComboSplit.Items1"),
            resources.GetString("ComboSplit.Items2"),
            resources.GetString("ComboSplit.Items3"),
            resources.GetString("ComboSplit.Items4")});
            this.ComboSplit.Name = "ComboSplit";
            this.ComboSplit.TabStop = false;
            this.ToolTips.SetToolTip(this.ComboSplit, resources.GetString("ComboSplit.ToolTip"));
            // 
            // ContainerFitTo
            // 
            resources.ApplyResources(this.ContainerFitTo, "ContainerFitTo");
            this.ContainerFitTo.Controls.Add(this.LabelFitTo);
            this.ContainerFitTo.Controls.Add(this.ComboFitTo);
            this.ContainerFitTo.Name = "ContainerFitTo";
            this.ToolTips.SetToolTip(this.ContainerFitTo, resources.GetString("ContainerFitTo.ToolTip"));
            // 
            // LabelFitTo
            // 
            resources.ApplyResources(this.LabelFitTo, "LabelFitTo");
            this.LabelFitTo.BackColor = System.Drawing.Color.Transparent;
            this.LabelFitTo.Name = "LabelFitTo";
            this.ToolTips.SetToolTip(this.LabelFitTo, resources.GetString("LabelFitTo.ToolTip"));
            // 
            // ComboFitTo
            // 
            resources.ApplyResources(this.ComboFitTo, "ComboFitTo");
            this.ComboFitTo.BackgroundImage = null;
            this.ComboFitTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFitTo.FormattingEnabled = true;
            this.ComboFitTo.Items.AddRange(new object[] {
            resources.GetString("ComboFitTo.Items"),
            resources.GetString("ComboFitTo.Items1"),
            resources.GetString("ComboFitTo.Items2"),
            resources.GetString("ComboFitTo.Items3"),
            resources.GetString("ComboFitTo.Items4")});
            this.ComboFitTo.Name = "ComboFitTo";
            this.ComboFitTo.TabStop = false;
            this.ToolTips.SetToolTip(this.ComboFitTo, resources.GetString("ComboFitTo.ToolTip"));
            // 
            // ContainerScreenSize
            // 
            resources.ApplyResources(this.ContainerScreenSize, "ContainerScreenSize");
            this.ContainerScreenSize.Controls.Add(this.LabelScreenSize);
            this.ContainerScreenSize.Controls.Add(this.ComboScreenSize);
            this.ContainerScreenSize.Name = "ContainerScreenSize";
            this.ToolTips.SetToolTip(this.ContainerScreenSize, resources.GetString("ContainerScreenSize.ToolTip"));
            // 
            // LabelScreenSize
            // 
            resources.ApplyResources(this.LabelScreenSize, "LabelScreenSize");
            this.LabelScreenSize.BackColor = System.Drawing.Color.Transparent;
            this.LabelScreenSize.Name = "LabelScreenSize";
            this.ToolTips.SetToolTip(this.LabelScreenSize, resources.GetString("LabelScreenSize.ToolTip"));
            // 
            // ComboScreenSize
            // 
            resources.ApplyResources(this.ComboScreenSize, "ComboScreenSize");
            this.ComboScreenSize.BackgroundImage = null;
            this.ComboScreenSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboScreenSize.FormattingEnabled = true;
            this.ComboScreenSize.Items.AddRange(new object[] {
            resources.GetString("ComboScreenSize.Items"),
            resources.GetString("ComboScreenSize.Items1")});
            this.ComboScreenSize.Name = "ComboScreenSize";
            this.ComboScreenSize.TabStop = false;
            this.ToolTips.SetToolTip(this.ComboScreenSize, resources.GetString("ComboScreenSize.ToolTip"));
            // 
            // ContainerQuality
            // 
            resources.ApplyResources(this.ContainerQuality, "ContainerQuality");
            this.ContainerQuality.Controls.Add(this.LabelQuality);
            this.ContainerQuality.Controls.Add(this.ComboQuality);
            this.ContainerQuality.Name = "ContainerQuality";
            this.ToolTips.SetToolTip(this.ContainerQuality, resources.GetString("ContainerQuality.ToolTip"));
            // 
            // LabelQuality
            // 
            resources.ApplyResources(this.LabelQuality, "LabelQuality");
            this.LabelQuality.BackColor = System.Drawing.Color.Transparent;
            this.LabelQuality.Name = "LabelQuality";
            this.ToolTips.SetToolTip(this.LabelQuality, resources.GetString("LabelQuality.ToolTip"));
            // 
            // ComboQuality
            // 
            resources.ApplyResources(this.ComboQuality, "ComboQuality");
            this.ComboQuality.BackgroundImage = null;
            this.ComboQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboQuality.FormattingEnabled = true;
            this.ComboQuality.Items.AddRange(new object[] {
            resources.GetString("ComboQuality.Items"),
            resources.GetString("ComboQuality.Items1"),
            resources.GetString("ComboQuality.Items2")});
            this.ComboQuality.Name = "ComboQuality";
            this.ComboQuality.TabStop = false;
            this.ToolTips.SetToolTip(this.ComboQuality, resources.GetString("ComboQuality.ToolTip"));
            // 
            // IconInputFolder
            // 
            resources.ApplyResources(this.IconInputFolder, "IconInputFolder");
            this.IconInputFolder.BackColor = System.Drawing.Color.Transparent;
            this.IconInputFolder.BackgroundImage = global::ClipFisher.Properties.Resources.icon_targetfolder;
            this.IconInputFolder.ImageLocation = null;
            this.IconInputFolder.Name = "IconInputFolder";
            this.IconInputFolder.TabStop = false;
            this.ToolTips.SetToolTip(this.IconInputFolder, resources.GetString("IconInputFolder.ToolTip"));
            // 
            // IconOutputFolder
            // 
            resources.ApplyResources(this.IconOutputFolder, "IconOutputFolder");
            this.IconOutputFolder.BackColor = System.Drawing.Color.Transparent;
            this.IconOutputFolder.BackgroundImage = global::ClipFisher.Properties.Resources.icon_convertfolder;
            this.IconOutputFolder.ImageLocation = null;
            this.IconOutputFolder.Name = "IconOutputFolder";
            this.IconOutputFolder.TabStop = false;
            this.ToolTips.SetToolTip(this.IconOutputFolder, resources.GetString("IconOutputFolder.ToolTip"));
            // 
            // TargetPath
            // 
            resources.ApplyResources(this.TargetPath, "TargetPath");
            this.TargetPath.BackColor = System.Drawing.Color.White;
            this.TargetPath.Name = "TargetPath";
            this.TargetPath.ReadOnly = true;
            this.TargetPath.TabStop = false;
            this.ToolTips.SetToolTip(this.TargetPath, resources.GetString("TargetPath.ToolTip"));
            // 
            // BtnTargetPath
            // 
            resources.ApplyResources(this.BtnTargetPath, "BtnTargetPath");
            this.BtnTargetPath.BackgroundImage = null;
            this.BtnTargetPath.Name = "BtnTargetPath";
            this.BtnTargetPath.TabStop = false;
            this.ToolTips.SetToolTip(this.BtnTargetPath, resources.GetString("BtnTargetPath.ToolTip"));
            this.BtnTargetPath.UseVisualStyleBackColor = true;
            this.BtnTargetPath.Click += new System.EventHandler(this.BtnTargetPath_Click);
            // 
            // BtnEncode
            // 
            resources.ApplyResources(this.BtnEncode, "BtnEncode");
            this.BtnEncode.BackColor = System.Drawing.Color.Transparent;
            this.BtnEncode.ForeColor = System.Drawing.Color.White;
            this.BtnEncode.Image = global::ClipFisher.Properties.Resources.button_normal;
            this.BtnEncode.Name = "BtnEncode";
            this.ToolTips.SetToolTip(this.BtnEncode, resources.GetString("BtnEncode.ToolTip"));
            this.BtnEncode.MouseLeave += new System.EventHandler(this.BtnEncode_MouseLeave);
            this.BtnEncode.Click += new System.EventHandler(this.BtnEncode_Click);
            this.BtnEncode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnEncode_MouseDown);
            this.BtnEncode.MouseEnter += new System.EventHandler(this.BtnEncode_MouseEnter);
            this.BtnEncode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnEncode_MouseUp);
            // 
            // ProgressDownload
            // 
            resources.ApplyResources(this.ProgressDownload, "ProgressDownload");
            this.ProgressDownload.BackgroundImage = null;
            this.ProgressDownload.Name = "ProgressDownload";
            this.ToolTips.SetToolTip(this.ProgressDownload, resources.GetString("ProgressDownload.ToolTip"));
            // 
            // InputURL
            // 
            resources.ApplyResources(this.InputURL, "InputURL");
            this.InputURL.AllowDrop = true;
            this.InputURL.BackgroundImage = null;
            this.InputURL.Name = "InputURL";
            this.InputURL.TabStop = false;
            this.ToolTips.SetToolTip(this.InputURL, resources.GetString("InputURL.ToolTip"));
            this.InputURL.Click += new System.EventHandler(this.InputURL_Click);
            this.InputURL.DragDrop += new System.Windows.Forms.DragEventHandler(this.InputURL_DragDrop);
            this.InputURL.DragEnter += new System.Windows.Forms.DragEventHandler(this.InputURL_DragEnter);
            // 
            // BtnDownload
            // 
            resources.ApplyResources(this.BtnDownload, "BtnDownload");
            this.BtnDownload.BackColor = System.Drawing.Color.White;
            this.BtnDownload.ForeColor = System.Drawing.Color.White;
            this.BtnDownload.Image = global::ClipFisher.Properties.Resources.button_normal;
            this.BtnDownload.Name = "BtnDownload";
            this.ToolTips.SetToolTip(this.BtnDownload, resources.GetString("BtnDownload.ToolTip"));
            this.BtnDownload.MouseLeave += new System.EventHandler(this.BtnDownload_MouseLeave);
            this.BtnDownload.Click += new System.EventHandler(this.BtnDownload_Click);
            this.BtnDownload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnDownload_MouseDown);
            this.BtnDownload.MouseEnter += new System.EventHandler(this.BtnDownload_MouseEnter);
            this.BtnDownload.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnDownload_MouseUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            this.ToolTips.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // IconInputURL
            // 
            resources.ApplyResources(this.IconInputURL, "IconInputURL");
            this.IconInputURL.BackColor = System.Drawing.Color.White;
            this.IconInputURL.BackgroundImage = global::ClipFisher.Properties.Resources.icon_moviesource;
            this.IconInputURL.ImageLocation = null;
            this.IconInputURL.Name = "IconInputURL";
            this.IconInputURL.TabStop = false;
            this.ToolTips.SetToolTip(this.IconInputURL, resources.GetString("IconInputURL.ToolTip"));
            // 
            // IconDownloadProgress
            // 
            resources.ApplyResources(this.IconDownloadProgress, "IconDownloadProgress");
            this.IconDownloadProgress.BackColor = System.Drawing.Color.White;
            this.IconDownloadProgress.BackgroundImage = global::ClipFisher.Properties.Resources.icon_moviedownload;
            this.IconDownloadProgress.ImageLocation = null;
            this.IconDownloadProgress.Name = "IconDownloadProgress";
            this.IconDownloadProgress.TabStop = false;
            this.ToolTips.SetToolTip(this.IconDownloadProgress, resources.GetString("IconDownloadProgress.ToolTip"));
            // 
            // LabelVideoUrl
            // 
            resources.ApplyResources(this.LabelVideoUrl, "LabelVideoUrl");
            this.LabelVideoUrl.BackColor = System.Drawing.Color.White;
            this.LabelVideoUrl.Name = "LabelVideoUrl";
            this.ToolTips.SetToolTip(this.LabelVideoUrl, resources.GetString("LabelVideoUrl.ToolTip"));
            // 
            // LabelDownloadProgress
            // 
            resources.ApplyResources(this.LabelDownloadProgress, "LabelDownloadProgress");
            this.LabelDownloadProgress.BackColor = System.Drawing.Color.White;
            this.LabelDownloadProgress.Name = "LabelDownloadProgress";
            this.ToolTips.SetToolTip(this.LabelDownloadProgress, resources.GetString("LabelDownloadProgress.ToolTip"));
            // 
            // LabelDownloader
            // 
            resources.ApplyResources(this.LabelDownloader, "LabelDownloader");
            this.LabelDownloader.BackColor = System.Drawing.Color.White;
            this.LabelDownloader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.LabelDownloader.Name = "LabelDownloader";
            this.ToolTips.SetToolTip(this.LabelDownloader, resources.GetString("LabelDownloader.ToolTip"));
            // 
            // LabelOut
            // 
            resources.ApplyResources(this.LabelOut, "LabelOut");
            this.LabelOut.BackColor = System.Drawing.Color.Transparent;
            this.LabelOut.Name = "LabelOut";
            this.ToolTips.SetToolTip(this.LabelOut, resources.GetString("LabelOut.ToolTip"));
            // 
            // LabelIn
            // 
            resources.ApplyResources(this.LabelIn, "LabelIn");
            this.LabelIn.BackColor = System.Drawing.Color.Transparent;
            this.LabelIn.Name = "LabelIn";
            this.ToolTips.SetToolTip(this.LabelIn, resources.GetString("LabelIn.ToolTip"));
            // 
            // SeperatorIn
            // 
            resources.ApplyResources(this.SeperatorIn, "SeperatorIn");
            this.SeperatorIn.BackColor = System.Drawing.Color.Transparent;
            this.SeperatorIn.BackgroundImage = global::ClipFisher.Properties.Resources.SeperatorLine;
            this.SeperatorIn.ImageLocation = null;
            this.SeperatorIn.Name = "SeperatorIn";
            this.SeperatorIn.TabStop = false;
            this.ToolTips.SetToolTip(this.SeperatorIn, resources.GetString("SeperatorIn.ToolTip"));
            // 
            // SeperatorOut
            // 
            resources.ApplyResources(this.SeperatorOut, "SeperatorOut");
            this.SeperatorOut.BackColor = System.Drawing.Color.Transparent;
            this.SeperatorOut.BackgroundImage = global::ClipFisher.Properties.Resources.SeperatorLine;
            this.SeperatorOut.ImageLocation = null;
            this.SeperatorOut.Name = "SeperatorOut";
            this.SeperatorOut.TabStop = false;
            this.ToolTips.SetToolTip(this.SeperatorOut, resources.GetString("SeperatorOut.ToolTip"));
            // 
            // OpenFileDlg
            // 
            resources.ApplyResources(this.OpenFileDlg, "OpenFileDlg");
            // 
            // WorkerLinkParser
            // 
            this.WorkerLinkParser.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WorkerLinkParser_DoWork);
            this.WorkerLinkParser.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.WorkerLinkParser_RunWorkerCompleted);
            // 
            // SaveFileDlg
            // 
            resources.ApplyResources(this.SaveFileDlg, "SaveFileDlg");
            // 
            // FolderBrowserDlg
            // 
            resources.ApplyResources(this.FolderBrowserDlg, "FolderBrowserDlg");
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = global::ClipFisher.Properties.Resources.Line;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.ToolTips.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // ToolTips
            // 
            resources.ApplyResources(this.ToolTips, "ToolTips");
            // 
            // ListViewInput
            // 
            resources.ApplyResources(this.ListViewInput, "ListViewInput");
            this.ListViewInput.AllowDrop = true;
            this.ListViewInput.BackgroundImage = global::ClipFisher.Properties.Resources.BackPanel;
            this.ListViewInput.BackgroundImageTiled = true;
            this.ListViewInput.CheckBoxes = true;
            this.ListViewInput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ListViewInput.FullRowSelect = true;
            this.ListViewInput.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListViewInput.MultiSelect = false;
            this.ListViewInput.Name = "ListViewInput";
            this.ListViewInput.TabStop = false;
            this.ToolTips.SetToolTip(this.ListViewInput, resources.GetString("ListViewInput.ToolTip"));
            this.ListViewInput.UseCompatibleStateImageBehavior = false;
            this.ListViewInput.View = System.Windows.Forms.View.Details;
            this.ListViewInput.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListViewInput_DragEnter);
            this.ListViewInput.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListViewInput_DragDrop);
            this.ListViewInput.SelectedIndexChanged += new System.EventHandler(this.ListViewInput_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ClipFisher.Properties.Resources.Background;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.SeperatorOut);
            this.Controls.Add(this.SeperatorIn);
            this.Controls.Add(this.LabelIn);
            this.Controls.Add(this.LabelOut);
            this.Controls.Add(this.LabelDownloader);
            this.Controls.Add(this.LabelDownloadProgress);
            this.Controls.Add(this.LabelVideoUrl);
            this.Controls.Add(this.IconDownloadProgress);
            this.Controls.Add(this.IconInputURL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnDownload);
            this.Controls.Add(this.InputURL);
            this.Controls.Add(this.ProgressDownload);
            this.Controls.Add(this.BtnEncode);
            this.Controls.Add(this.BtnTargetPath);
            this.Controls.Add(this.TargetPath);
            this.Controls.Add(this.IconOutputFolder);
            this.Controls.Add(this.IconInputFolder);
            this.Controls.Add(this.LayoutSettings);
            this.Controls.Add(this.LayoutPlayerList);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.CaptionLeft);
            this.Controls.Add(this.CaptionMid);
            this.Controls.Add(this.CaptionRight);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "Form1";
            this.ToolTips.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CaptionLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptionRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaptionMid)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnAddFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDeleteFile)).EndInit();
            this.LayoutPlayerList.ResumeLayout(false);
            this.ContainerList.ResumeLayout(false);
            this.ContainerPlayer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MediaPlayer)).EndInit();
            this.LayoutSettings.ResumeLayout(false);
            this.ContainerSplit.ResumeLayout(false);
            this.ContainerSplit.PerformLayout();
            this.ContainerFitTo.ResumeLayout(false);
            this.ContainerFitTo.PerformLayout();
            this.ContainerScreenSize.ResumeLayout(false);
            this.ContainerScreenSize.PerformLayout();
            this.ContainerQuality.ResumeLayout(false);
            this.ContainerQuality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconInputFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconOutputFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconInputURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconDownloadProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeperatorIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeperatorOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox CaptionLeft;
        private System.Windows.Forms.PictureBox CaptionRight;
        private System.Windows.Forms.PictureBox CaptionMid;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenu;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.PictureBox PanelLeft;
        private System.Windows.Forms.PictureBox PanelMid;
        private System.Windows.Forms.PictureBox PanelRight;
        private System.Windows.Forms.PictureBox BtnAddFile;
        private System.Windows.Forms.PictureBox BtnDeleteFile;
        private System.Windows.Forms.TableLayoutPanel LayoutPlayerList;
        private System.Windows.Forms.Panel ContainerList;
        private System.Windows.Forms.Panel ContainerPlayer;
        private AxWMPLib.AxWindowsMediaPlayer MediaPlayer;
        private System.Windows.Forms.TableLayoutPanel LayoutSettings;
        private System.Windows.Forms.Panel ContainerSplit;
        private System.Windows.Forms.Panel ContainerFitTo;
        private System.Windows.Forms.Panel ContainerScreenSize;
        private System.Windows.Forms.Panel ContainerQuality;
        private System.Windows.Forms.ComboBox ComboQuality;
        private System.Windows.Forms.ComboBox ComboSplit;
        private System.Windows.Forms.ComboBox ComboFitTo;
        private System.Windows.Forms.ComboBox ComboScreenSize;
        private System.Windows.Forms.PictureBox IconInputFolder;
        private System.Windows.Forms.Label LabelSplit;
        private System.Windows.Forms.Label LabelFitTo;
        private System.Windows.Forms.Label LabelScreenSize;
        private System.Windows.Forms.Label LabelQuality;
        private System.Windows.Forms.PictureBox IconOutputFolder;
        private System.Windows.Forms.TextBox TargetPath;
        private System.Windows.Forms.Button BtnTargetPath;
        private System.Windows.Forms.Label BtnEncode;
        private System.Windows.Forms.ProgressBar ProgressDownload;
        private System.Windows.Forms.TextBox InputURL;
        private System.Windows.Forms.Label BtnDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox IconInputURL;
        private System.Windows.Forms.PictureBox IconDownloadProgress;
        private System.Windows.Forms.Label LabelVideoUrl;
        private System.Windows.Forms.Label LabelDownloadProgress;
        private System.Windows.Forms.Label LabelDownloader;
        private System.Windows.Forms.Label LabelOut;
        private System.Windows.Forms.Label LabelIn;
        private System.Windows.Forms.PictureBox SeperatorIn;
        private System.Windows.Forms.PictureBox SeperatorOut;
        private System.Windows.Forms.OpenFileDialog OpenFileDlg;
        private System.ComponentModel.BackgroundWorker WorkerLinkParser;
        private System.Windows.Forms.SaveFileDialog SaveFileDlg;
        private System.Windows.Forms.ToolStripMenuItem FileMenu_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem FileMenu_Exit;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenu_Language;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenu_News;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_VideoURLs;
        private System.Windows.Forms.ToolStripMenuItem Link_YouTube;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu_Help;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu_About;
        private System.Windows.Forms.ToolStripMenuItem Link_GoogleVideo;
        private System.Windows.Forms.ToolStripMenuItem Link_ClipFish;
        private System.Windows.Forms.ToolStripMenuItem Link_MyVideo;
        private System.Windows.Forms.ToolStripMenuItem Link_videU;
        private System.Windows.Forms.ToolStripMenuItem Link_IFILM;
        private System.Windows.Forms.ToolStripMenuItem Link_Dailymotion;
        private System.Windows.Forms.ToolStripMenuItem Link_BlipTV;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_BuyNow;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDlg;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_EnterCode;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_TestVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Recommend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Website;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Products;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Support;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Offer;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Newsletter;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_MyPelmerel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Update;
        private ListViewEmbeddedControls.ListViewEx ListViewInput;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripMenuItem InternetMenu_Register;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem Language_English;
        private System.Windows.Forms.ToolStripMenuItem Language_German;
        private System.Windows.Forms.ToolTip ToolTips;

    }
}
