/*
 * Builds a borderless sample browser. The left tree is built by scanning category folders on disk
 * for project files, and an embedded browser shows each sample's HTML page. The constructor builds
 * the tree once, and Form1_Load then picks the start page from DefaultPage or from a configured
 * tree path. Selecting a node loads the matching .htm file. The link labels open the selected
 * sample's folder, open the same path with \CS\ swapped for \VB\, or build and launch the project.
 * Building finds an installed IDE through registry keys and runs it hidden on a background
 * delegate while the UI thread pumps messages; the vsVersion field carries the detected IDE
 * version into the later choice of local web server.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Spire.XLS.Demos.WinForms
{
	/// <summary>
	/// Holds one static link table shared by every instance, plus per-window state for the tree,
	/// the browser pane and the build indicator.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private UtilityLibrary.WinControls.OutlookBarBand outlookBarBand1;
		private System.Windows.Forms.Panel pnlBackground;
		private System.Windows.Forms.LinkLabel lblView;
	    /// <summary>
	    /// Created in InitializeTreeControl rather than the designer. A node's Tag holds either a
	    /// DemoCategory (root or category nodes) or the full folder path of a scanned directory as
	    /// a string, which the view and run handlers read back.
	    /// </summary>
	    private SampleCenter.TreeViewEx treeView1;
		private System.Windows.Forms.Panel pnlTop;

		private System.Drawing.Point mouseOffset;
		/// <summary>
		/// Maps the button tags Purchase, Contact, Tutorials, Forum and Home to the URIs opened by
		/// pictureBoxButton_Click and pictureBoxLogo_Click; filled once in the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> uriConfig;
		/// <summary>
		/// Suffixes stripped from project names and executable paths. GetNodeName stops at the
		/// first suffix that matches, so a name ending in "-VS2010" loses exactly those seven
		/// characters.
		/// </summary>
		private static string[] IDEVersions;
		private System.Windows.Forms.Panel pnlClient;
		private System.Windows.Forms.WebBrowser wbContext;
		private System.Windows.Forms.Label lblSampleName;
		private System.Windows.Forms.Panel pnlComment;
		private System.Windows.Forms.LinkLabel linkViewVB;
		private System.Windows.Forms.LinkLabel lklview;
		private System.Windows.Forms.LinkLabel lklRun;
        private System.Windows.Forms.PictureBox picUpdate;
        private System.Windows.Forms.Label lblCompile;
		private System.Windows.Forms.Panel PnlMain;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private UtilityLibrary.WinControls.OutlookBar olbNavigator;
		private System.Windows.Forms.Panel pnlLeft;
		private UtilityLibrary.WinControls.OutlookBar outlookBar1;
		private System.Windows.Forms.PictureBox pictureBoxTitle;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTop;
		private System.Windows.Forms.PictureBox pictureBoxAPI;
		private System.Windows.Forms.PictureBox pictureBoxPurchase;
		private System.Windows.Forms.PictureBox pictureBoxTutorials;
		private System.Windows.Forms.PictureBox pictureBoxForum;
		private System.Windows.Forms.PictureBox pictureBoxContact;
		private System.Windows.Forms.PictureBox pictureBoxMinimize;
		private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.LinkLabel linkLabelHome;

        /// <summary>
        /// Starts as "10.0" and is overwritten by the GetVS*InstallPath lookups on some paths;
        /// StartProcess reads it to choose which local web server to launch.
        /// </summary>
        private string vsVersion = "10.0";
		private string htmlPath=string.Empty;
		private bool isMouseDown = false;
        /// <summary>
        /// Read once per instance from app settings. If the key is missing the value is null, which
        /// leaves the title as "SampleCenter - " and the root node text as " examples".
        /// </summary>
        private string productName = System.Configuration.ConfigurationManager.AppSettings["ProductName"];
		/// <summary>
		/// Set to 8 in InitializeTreeControl. A node whose ImageIndex equals this value is treated
		/// as a runnable sample by NodeMouseClick and AfterSelect.
		/// </summary>
		private int demoNodeImageIndex = 0;
		/// <summary>
		/// Supplies the optional start page; SelectDefaultDocument and the Home link both navigate
		/// wbContext through it.
		/// </summary>
		private DefaultPage defaultPage = new DefaultPage();
		
		// Required designer variable.
		private System.ComponentModel.IContainer components;


        /// <summary>
        /// Runs once before the first Form1 is created. Each of the five keys takes its app setting
        /// when that setting is present and non-empty, and otherwise takes the fallback string
        /// declared just below.
        /// </summary>
        static Form1()
        {
            uriConfig = new System.Collections.Generic.Dictionary<string, string>();

            string home = "http://www.vendor.example";
            string purchase = "http://www.vendor.example/Download/product-list.html";
            string contact = "http://www.vendor.example/Misc/maillist.html";
            string tutorials = "http://www.vendor.example/Tutorials.html";
            string forum = "http://www.vendor.example/forum/";

            // Order matters only when a name ends with more than one suffix, which these four
            // cannot do at once.
            IDEVersions = new string[] { "-VS2005", "-VS2008", "-VS2010", "-VS2012" };

            string uri = System.Configuration.ConfigurationManager.AppSettings["PurchaseUri"];
            // IsNullOrEmpty treats a missing key and a blank value alike, so an empty setting
            // still gets the fallback rather than an empty URI.
            if (string.IsNullOrEmpty(uri))
            {
                uri = purchase;
            }
            uriConfig["Purchase"] = uri;

            uri = System.Configuration.ConfigurationManager.AppSettings["ContactUri"];
            if (string.IsNullOrEmpty(uri))
            {
                uri = contact;
            }
            uriConfig["Contact"] = uri;


            uri = System.Configuration.ConfigurationManager.AppSettings["TutorialsUri"];
            if (string.IsNullOrEmpty(uri))
            {
                uri = tutorials;
            }
            uriConfig["Tutorials"] = uri;

            uri = System.Configuration.ConfigurationManager.AppSettings["ForumUri"];
            if (string.IsNullOrEmpty(uri))
            {
                uri = forum;
            }
            uriConfig["Forum"] = uri;

            uri = System.Configuration.ConfigurationManager.AppSettings["HomeUri"];
            if (string.IsNullOrEmpty(uri))
            {
                uri = home;
            }
            uriConfig["Home"] = uri;

        }

		/// <summary>
		/// InitializeComponent has to run first because it creates every control that the following
		/// lines touch. InitializeTreeControl runs last because it reads productName and adds the
		/// tree into pnlLeft.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
            
			// The band receives the product name, but it is not added to any control collection in
			// this form.
			this.outlookBarBand1.Text = productName;

			outlookBarBand1.Visible = true;

			#region color

			// These are static properties set through the class name, so the colours apply
			// process-wide to the library's controls, not only to this form.
			UtilityLibrary.General.ColorUtil.VSNetControlColor = Color.FromArgb(33, 165, 214);
			UtilityLibrary.General.ColorUtil.VSNetBorderColor = Color.White;
			UtilityLibrary.General.ColorUtil.VSNetPressedColor = Color.FromArgb(33, 165, 214);
			UtilityLibrary.General.ColorUtil.VSNetCheckedColor = Color.FromArgb(33, 165, 214);
			UtilityLibrary.General.ColorUtil.VSNetSelectionColor = Color.FromArgb(33, 165, 214);
			outlookBarBand1.TextColor = Color.FromArgb(33, 165, 214);
			UtilityLibrary.General.ColorUtil.VSNetBackgroundColor = Color.Red;
            
			#endregion

			 
			// The title is still set although the borderless form shows no caption bar; it also
			// appears as the caption of the error message box in BuildSample.
			this.Text="SampleCenter - "+productName;
            
			// Builds the tree before Form1_Load runs, so SelectDefaultDocument can rely on
			// treeView1.Nodes[0] existing.
			this.InitializeTreeControl();
            
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.wbContext = new System.Windows.Forms.WebBrowser();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSampleName = new System.Windows.Forms.Label();
            this.pnlComment = new System.Windows.Forms.Panel();
            this.linkLabelHome = new System.Windows.Forms.LinkLabel();
            this.picUpdate = new System.Windows.Forms.PictureBox();
            this.lblCompile = new System.Windows.Forms.Label();
            this.linkViewVB = new System.Windows.Forms.LinkLabel();
            this.lklview = new System.Windows.Forms.LinkLabel();
            this.lklRun = new System.Windows.Forms.LinkLabel();
            this.lblView = new System.Windows.Forms.LinkLabel();
            this.PnlMain = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.olbNavigator = new UtilityLibrary.WinControls.OutlookBar();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxAPI = new System.Windows.Forms.PictureBox();
            this.pictureBoxPurchase = new System.Windows.Forms.PictureBox();
            this.pictureBoxTutorials = new System.Windows.Forms.PictureBox();
            this.pictureBoxForum = new System.Windows.Forms.PictureBox();
            this.pictureBoxContact = new System.Windows.Forms.PictureBox();
            this.pictureBoxMinimize = new System.Windows.Forms.PictureBox();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.outlookBarBand1 = new UtilityLibrary.WinControls.OutlookBarBand();
            this.outlookBar1 = new UtilityLibrary.WinControls.OutlookBar();
            this.pnlBackground.SuspendLayout();
            this.pnlClient.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).BeginInit();
            this.PnlMain.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.tableLayoutPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTutorials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.White;
            this.pnlBackground.Controls.Add(this.pnlClient);
            this.pnlBackground.Controls.Add(this.pnlTop);
            this.pnlBackground.Controls.Add(this.pnlComment);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Location = new System.Drawing.Point(241, 0);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(655, 616);
            this.pnlBackground.TabIndex = 9;
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.wbContext);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 69);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(655, 547);
            this.pnlClient.TabIndex = 10;
            // 
            // wbContext
            // 
            this.wbContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbContext.Location = new System.Drawing.Point(0, 0);
            this.wbContext.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbContext.Name = "wbContext";
            this.wbContext.Size = new System.Drawing.Size(655, 547);
            this.wbContext.TabIndex = 2;
            this.wbContext.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbContext_DocumentCompleted);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.Info;
            this.pnlTop.Controls.Add(this.lblSampleName);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 34);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(655, 35);
            this.pnlTop.TabIndex = 9;
            // 
            // lblSampleName
            // 
            this.lblSampleName.BackColor = System.Drawing.Color.White;
            this.lblSampleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSampleName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblSampleName.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(163)))), ((int)(((byte)(215)))));
            this.lblSampleName.Location = new System.Drawing.Point(0, 0);
            this.lblSampleName.Name = "lblSampleName";
            this.lblSampleName.Size = new System.Drawing.Size(655, 35);
            this.lblSampleName.TabIndex = 0;
            this.lblSampleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlComment
            // 
            this.pnlComment.BackColor = System.Drawing.SystemColors.Control;
            this.pnlComment.Controls.Add(this.linkLabelHome);
            this.pnlComment.Controls.Add(this.picUpdate);
            this.pnlComment.Controls.Add(this.lblCompile);
            this.pnlComment.Controls.Add(this.linkViewVB);
            this.pnlComment.Controls.Add(this.lklview);
            this.pnlComment.Controls.Add(this.lklRun);
            this.pnlComment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComment.ForeColor = System.Drawing.Color.Transparent;
            this.pnlComment.Location = new System.Drawing.Point(0, 0);
            this.pnlComment.Name = "pnlComment";
            this.pnlComment.Size = new System.Drawing.Size(655, 34);
            this.pnlComment.TabIndex = 13;
            // 
            // linkLabelHome
            // 
            this.linkLabelHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.linkLabelHome.Font = new System.Drawing.Font("Arial", 9F);
            this.linkLabelHome.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelHome.LinkColor = System.Drawing.Color.White;
            this.linkLabelHome.Location = new System.Drawing.Point(609, 6);
            this.linkLabelHome.Name = "linkLabelHome";
            this.linkLabelHome.Size = new System.Drawing.Size(41, 22);
            this.linkLabelHome.TabIndex = 9;
            this.linkLabelHome.TabStop = true;
            this.linkLabelHome.Text = "Home";
            this.linkLabelHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelHome.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHome_LinkClicked);
            // 
            // picUpdate
            // 
            this.picUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picUpdate.BackColor = System.Drawing.Color.Transparent;
            this.picUpdate.Image = ((System.Drawing.Image)(resources.GetObject("picUpdate.Image")));
            this.picUpdate.Location = new System.Drawing.Point(9, 10);
            this.picUpdate.Name = "picUpdate";
            this.picUpdate.Size = new System.Drawing.Size(14, 15);
            this.picUpdate.TabIndex = 8;
            this.picUpdate.TabStop = false;
            this.picUpdate.Visible = false;
            // 
            // lblCompile
            // 
            this.lblCompile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompile.BackColor = System.Drawing.Color.Transparent;
            this.lblCompile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(98)))), ((int)(((byte)(145)))));
            this.lblCompile.Location = new System.Drawing.Point(29, 10);
            this.lblCompile.Name = "lblCompile";
            this.lblCompile.Size = new System.Drawing.Size(53, 15);
            this.lblCompile.TabIndex = 7;
            this.lblCompile.Text = "Compile...";
            this.lblCompile.Visible = false;
            // 
            // linkViewVB
            // 
            this.linkViewVB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkViewVB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(136)))), ((int)(((byte)(178)))));
            this.linkViewVB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkViewVB.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkViewVB.LinkColor = System.Drawing.Color.White;
            this.linkViewVB.Location = new System.Drawing.Point(456, 6);
            this.linkViewVB.Name = "linkViewVB";
            this.linkViewVB.Size = new System.Drawing.Size(147, 22);
            this.linkViewVB.TabIndex = 8;
            this.linkViewVB.TabStop = true;
            this.linkViewVB.Text = "View VB.NET soure code";
            this.linkViewVB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkViewVB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkViewVB_LinkClicked);
            // 
            // lklview
            // 
            this.lklview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lklview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(136)))), ((int)(((byte)(178)))));
            this.lklview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lklview.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklview.LinkColor = System.Drawing.Color.White;
            this.lklview.Location = new System.Drawing.Point(330, 6);
            this.lklview.Name = "lklview";
            this.lklview.Size = new System.Drawing.Size(120, 22);
            this.lklview.TabIndex = 7;
            this.lklview.TabStop = true;
            this.lklview.Text = "View C# soure code";
            this.lklview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lklview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklview_LinkClicked);
            // 
            // lklRun
            // 
            this.lklRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lklRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(136)))), ((int)(((byte)(178)))));
            this.lklRun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lklRun.ForeColor = System.Drawing.SystemColors.Control;
            this.lklRun.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklRun.LinkColor = System.Drawing.Color.White;
            this.lklRun.Location = new System.Drawing.Point(255, 6);
            this.lklRun.Name = "lklRun";
            this.lklRun.Size = new System.Drawing.Size(69, 22);
            this.lklRun.TabIndex = 6;
            this.lklRun.TabStop = true;
            this.lklRun.Text = "Run demo";
            this.lklRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lklRun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklRun_LinkClicked);
            // 
            // lblView
            // 
            this.lblView.Location = new System.Drawing.Point(0, 0);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(100, 23);
            this.lblView.TabIndex = 0;
            // 
            // PnlMain
            // 
            this.PnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(136)))), ((int)(((byte)(178)))));
            this.PnlMain.Controls.Add(this.pnlBackground);
            this.PnlMain.Controls.Add(this.splitter1);
            this.PnlMain.Controls.Add(this.pnlLeft);
            this.PnlMain.Location = new System.Drawing.Point(2, 103);
            this.PnlMain.Margin = new System.Windows.Forms.Padding(1);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(896, 616);
            this.PnlMain.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.splitter1.Location = new System.Drawing.Point(240, 0);
            this.splitter1.MinSize = 1;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 616);
            this.splitter1.TabIndex = 12;
            this.splitter1.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.olbNavigator);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(240, 616);
            this.pnlLeft.TabIndex = 13;
            // 
            // olbNavigator
            // 
            this.olbNavigator.AnimationSpeed = 20;
            this.olbNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.olbNavigator.BackgroundBitmap = null;
            this.olbNavigator.BorderType = UtilityLibrary.WinControls.BorderType.None;
            this.olbNavigator.Dock = System.Windows.Forms.DockStyle.Left;
            this.olbNavigator.FlatArrowButtons = false;
            this.olbNavigator.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.olbNavigator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.olbNavigator.LeftTopColor = System.Drawing.Color.SteelBlue;
            this.olbNavigator.Location = new System.Drawing.Point(0, 0);
            this.olbNavigator.Name = "olbNavigator";
            this.olbNavigator.RightBottomColor = System.Drawing.Color.SteelBlue;
            this.olbNavigator.Size = new System.Drawing.Size(0, 616);
            this.olbNavigator.TabIndex = 10;
            // 
            // tableLayoutPanelTop
            // 
            this.tableLayoutPanelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanelTop.BackgroundImage")));
            this.tableLayoutPanelTop.ColumnCount = 18;
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 379F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxTitle, 3, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxLogo, 1, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxAPI, 5, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxPurchase, 7, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxTutorials, 9, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxForum, 11, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxContact, 13, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxMinimize, 15, 0);
            this.tableLayoutPanelTop.Controls.Add(this.pictureBoxClose, 16, 0);
            this.tableLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelTop.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            this.tableLayoutPanelTop.RowCount = 1;
            this.tableLayoutPanelTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTop.Size = new System.Drawing.Size(900, 101);
            this.tableLayoutPanelTop.TabIndex = 17;
            this.tableLayoutPanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.formTitle_MouseDown);
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTitle.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Logo_Word;
            this.pictureBoxTitle.Location = new System.Drawing.Point(69, 29);
            this.pictureBoxTitle.Margin = new System.Windows.Forms.Padding(3, 29, 3, 3);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(373, 43);
            this.pictureBoxTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTitle.TabIndex = 10;
            this.pictureBoxTitle.TabStop = false;
            this.pictureBoxTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.formTitle_MouseDown);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(22, 31);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(3, 31, 3, 3);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(37, 39);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 9;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
            // 
            // pictureBoxAPI
            // 
            this.pictureBoxAPI.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAPI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAPI.Image = Spire.XLS.Demos.WinForms.Properties.Resources.API_1;
            this.pictureBoxAPI.Location = new System.Drawing.Point(478, 20);
            this.pictureBoxAPI.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.pictureBoxAPI.Name = "pictureBoxAPI";
            this.pictureBoxAPI.Size = new System.Drawing.Size(60, 61);
            this.pictureBoxAPI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxAPI.TabIndex = 11;
            this.pictureBoxAPI.TabStop = false;
            this.pictureBoxAPI.Tag = "API";
            this.pictureBoxAPI.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxAPI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxAPI.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxAPI.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxAPI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxPurchase
            // 
            this.pictureBoxPurchase.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxPurchase.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Purchase_1;
            this.pictureBoxPurchase.Location = new System.Drawing.Point(553, 20);
            this.pictureBoxPurchase.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.pictureBoxPurchase.Name = "pictureBoxPurchase";
            this.pictureBoxPurchase.Size = new System.Drawing.Size(60, 61);
            this.pictureBoxPurchase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPurchase.TabIndex = 11;
            this.pictureBoxPurchase.TabStop = false;
            this.pictureBoxPurchase.Tag = "Purchase";
            this.pictureBoxPurchase.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxPurchase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxPurchase.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxPurchase.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxPurchase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxTutorials
            // 
            this.pictureBoxTutorials.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTutorials.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxTutorials.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Tutorials_1;
            this.pictureBoxTutorials.Location = new System.Drawing.Point(628, 20);
            this.pictureBoxTutorials.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.pictureBoxTutorials.Name = "pictureBoxTutorials";
            this.pictureBoxTutorials.Size = new System.Drawing.Size(60, 61);
            this.pictureBoxTutorials.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxTutorials.TabIndex = 11;
            this.pictureBoxTutorials.TabStop = false;
            this.pictureBoxTutorials.Tag = "Tutorials";
            this.pictureBoxTutorials.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxTutorials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxTutorials.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxTutorials.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxTutorials.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxForum
            // 
            this.pictureBoxForum.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxForum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxForum.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Forum_1;
            this.pictureBoxForum.Location = new System.Drawing.Point(703, 20);
            this.pictureBoxForum.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.pictureBoxForum.Name = "pictureBoxForum";
            this.pictureBoxForum.Size = new System.Drawing.Size(60, 61);
            this.pictureBoxForum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxForum.TabIndex = 11;
            this.pictureBoxForum.TabStop = false;
            this.pictureBoxForum.Tag = "Forum";
            this.pictureBoxForum.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxForum.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxForum.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxForum.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxForum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxContact
            // 
            this.pictureBoxContact.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxContact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxContact.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Contact_1;
            this.pictureBoxContact.Location = new System.Drawing.Point(778, 20);
            this.pictureBoxContact.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.pictureBoxContact.Name = "pictureBoxContact";
            this.pictureBoxContact.Size = new System.Drawing.Size(60, 61);
            this.pictureBoxContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxContact.TabIndex = 11;
            this.pictureBoxContact.TabStop = false;
            this.pictureBoxContact.Tag = "Contact";
            this.pictureBoxContact.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxContact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxContact.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxContact.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxContact.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxMinimize
            // 
            this.pictureBoxMinimize.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Minimize_1;
            this.pictureBoxMinimize.Location = new System.Drawing.Point(847, 10);
            this.pictureBoxMinimize.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pictureBoxMinimize.Name = "pictureBoxMinimize";
            this.pictureBoxMinimize.Size = new System.Drawing.Size(19, 19);
            this.pictureBoxMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMinimize.TabIndex = 12;
            this.pictureBoxMinimize.TabStop = false;
            this.pictureBoxMinimize.Tag = "Minimize";
            this.pictureBoxMinimize.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxMinimize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxMinimize.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxMinimize.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxMinimize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Image = Spire.XLS.Demos.WinForms.Properties.Resources.Close_1;
            this.pictureBoxClose.Location = new System.Drawing.Point(872, 10);
            this.pictureBoxClose.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(19, 19);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxClose.TabIndex = 12;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Tag = "Close";
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxButton_Click);
            this.pictureBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseDown);
            this.pictureBoxClose.MouseEnter += new System.EventHandler(this.pictureBoxButton_MouseEnter);
            this.pictureBoxClose.MouseLeave += new System.EventHandler(this.pictureBoxButton_MouseLeave);
            this.pictureBoxClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxButton_MouseUp);
            // 
            // outlookBarBand1
            // 
            this.outlookBarBand1.BackColor = System.Drawing.Color.PowderBlue;
            this.outlookBarBand1.Background = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.outlookBarBand1.IconView = UtilityLibrary.WinControls.IconView.Large;
            this.outlookBarBand1.LargeImageList = null;
            this.outlookBarBand1.Location = new System.Drawing.Point(0, 0);
            this.outlookBarBand1.Name = "outlookBarBand1";
            this.outlookBarBand1.Size = new System.Drawing.Size(0, 0);
            this.outlookBarBand1.SmallImageList = null;
            this.outlookBarBand1.TabIndex = 0;
            this.outlookBarBand1.TextColor = System.Drawing.Color.Red;
            // 
            // outlookBar1
            // 
            this.outlookBar1.AnimationSpeed = 20;
            this.outlookBar1.BackgroundBitmap = null;
            this.outlookBar1.BorderType = UtilityLibrary.WinControls.BorderType.None;
            this.outlookBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.outlookBar1.FlatArrowButtons = false;
            this.outlookBar1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.outlookBar1.LeftTopColor = System.Drawing.Color.Empty;
            this.outlookBar1.Location = new System.Drawing.Point(0, 0);
            this.outlookBar1.Name = "outlookBar1";
            this.outlookBar1.RightBottomColor = System.Drawing.Color.Empty;
            this.outlookBar1.Size = new System.Drawing.Size(100, 10);
            this.outlookBar1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(900, 721);
            this.Controls.Add(this.tableLayoutPanelTop);
            this.Controls.Add(this.PnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(0)))));
            this.Load += new System.EventHandler(this.Form1_Load);
            this.pnlBackground.ResumeLayout(false);
            this.pnlClient.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlComment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).EndInit();
            this.PnlMain.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTutorials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this single STA thread until the form closes; the
			// WebBrowser control and the shell calls need that apartment.
			Application.Run(new Form1());
		}
	    
        #region Tree Control

	   /// <summary>
        /// Creates the menu tree
        /// </summary>
		private void InitializeTreeControl()
		{
			// Builds the whole navigation tree synchronously by walking the file system, so
			// startup time grows with the number of sample folders.
			this.treeView1 = new SampleCenter.TreeViewEx();
			// Loads the 16x16 node icons from an embedded resource. Every node uses ImageIndex for
			// its normal state and ImageIndex + 1 for its selected state.
			System.Windows.Forms.ImageList ilDemos = UtilityLibrary.General.ResourceUtil.
				LoadImageListResource(typeof(Form1), "Spire.XLS.Demos.WinForms.TreeViewImages", "TreeIcons",
				new Size(16,16), true,new Point(0,0));
			// With the +1 selected and +2 expanded rules below, the root uses 0/1 (2/3 expanded),
			// folder nodes use 4/5 (6/7 expanded) and sample nodes use 8/9.
			demoNodeImageIndex = 8;
			
			// Paired with the ResumeLayout at the end of this method, so the form does not lay out
			// while the tree is being filled.
			this.SuspendLayout();
			this.olbNavigator.LeftTopColor = Color.FromArgb(140,116,110);
			this.olbNavigator.RightBottomColor = Color.FromArgb(140,116,110);
			this.pnlComment.BackColor = Color.FromArgb(247,245,241);
			this.pnlTop.BackColor = Color.FromArgb(247,245,241);
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.ImageIndex = -1;
			this.treeView1.Name = "treeView1";
			this.treeView1.SelectedImageIndex = -1;
			this.treeView1.Size = new System.Drawing.Size(199, 537);
			this.treeView1.TabIndex = 0;
            treeView1.Scrollable = true;
            treeView1.ShowLines = false;
            treeView1.ShowRootLines = false;
            treeView1.ShowPlusMinus = false;
            treeView1.ItemHeight = 25;
			this.treeView1.ImageList = ilDemos;
			// Lines, plus/minus boxes and indentation are all turned off, so expanding and
			// collapsing depend on the NodeMouseClick handler rather than on built-in glyphs.
			this.treeView1.Indent = 0;
			
			// These handlers are wired before any node is added. Expand and collapse events
			// therefore shift image indices from the very first call.
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			this.treeView1.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterExpand);
			this.treeView1.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCollapse);
			this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);

			// Root node. Its text is also used as the last path segment LoadSampleDocument tries
			// when it searches upward for an .htm file.
			System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(string.Format("{0} examples", productName));
			node.ImageIndex = 0;
			node.SelectedImageIndex = node.ImageIndex + 1;
			
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[]{node});
			
			node.Expand();

			IList<DemoCategory> allCategory = DemoCategory.GetAllDemoCategories();

			// With exactly one category the root itself carries the DemoCategory and samples hang
			// directly under it. With several categories each one gets its own child node. With
			// none the root stays empty and carries no Tag.
			if (allCategory.Count == 1)
			{
				node.Tag = allCategory[0];
				SearchDemoProject(allCategory[0].DemoPath, node);
			}
			else if (allCategory.Count > 1)
			{
				foreach (DemoCategory category in allCategory)
				{
					System.Windows.Forms.TreeNode demoNode = new System.Windows.Forms.TreeNode(category.Name);
					demoNode.Tag = category;
					// Category nodes share the folder icon pair 4/5, so their ImageIndex never
					// equals demoNodeImageIndex.
					demoNode.ImageIndex = 4;
					demoNode.SelectedImageIndex = demoNode.ImageIndex + 1;
					demoNode.BackColor = Color.LightSteelBlue;
					node.Nodes.Add(demoNode);
					// Each category's DemoPath is scanned recursively. Directory.GetDirectories
					// throws if that path does not exist, which would stop the constructor.
					SearchDemoProject(category.DemoPath, demoNode);
				}
			}

			// Added after olbNavigator, which has zero width, and docked Fill, so the tree takes
			// all of the left panel.
			pnlLeft.Controls.Add(treeView1);
            
			this.ResumeLayout(false);
		}

		/// <summary>
		/// For any node but the root, a click toggles the node's expansion and collapses its
		/// siblings, so only one branch per level stays open. The root is never toggled here.
		/// </summary>
		private void treeView1_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if (e.Node.Parent != null)
			{
				if (e.Node.IsExpanded)
				{
					e.Node.Collapse();
				}
				else
				{
					e.Node.Expand();
				}
					
				// Collapsing siblings also fires AfterCollapse for each sibling that was expanded,
				// which moves its icon index back down by 2.
				foreach (System.Windows.Forms.TreeNode item in e.Node.Parent.Nodes)
				{
					if (item != e.Node)
						item.Collapse();
				}
			}
			// AfterSelect is not raised when the user clicks the node that is already selected.
			// After the Home page has hidden pnlComment, a click on the current sample would
			// therefore show nothing, so this branch calls AfterSelect directly.
			if (e.Node.ImageIndex == demoNodeImageIndex)
			{
				if (!this.pnlComment.Visible)
				{
					treeView1_AfterSelect(sender, new System.Windows.Forms.TreeViewEventArgs(e.Node,System.Windows.Forms.TreeViewAction.ByMouse));
				}
			}
		}

		/// <summary>
		/// Reverses AfterExpand. For example, a folder at 6/7 returns to 4/5 when collapsed.
		/// </summary>
		private void treeView1_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = e.Node.ImageIndex - 2;
			e.Node.SelectedImageIndex = e.Node.ImageIndex + 1;
		}

		/// <summary>
		/// While a node is expanded its ImageIndex sits 2 above its base value. A sample node that
		/// has children and is expanded (10) therefore no longer matches demoNodeImageIndex (8).
		/// </summary>
		private void treeView1_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = e.Node.ImageIndex + 2;
			e.Node.SelectedImageIndex = e.Node.ImageIndex + 1;
		}

		/// <summary>
		/// Descends through first children, expanding each one on the way, and returns the first
		/// leaf. A leaf returns itself. For root → category → folder → sample, it returns the
		/// sample and leaves the three ancestors expanded.
		/// </summary>
		private System.Windows.Forms.TreeNode GetFirstChildrenNode(System.Windows.Forms.TreeNode node)
		{
			if (node.Nodes.Count > 0)
			{
				node.Expand();
				return GetFirstChildrenNode(node.FirstNode);
			}
			else
			{
				return node;
			}
		}

		/// <summary>
		/// Looks for "&lt;node text&gt;.htm" under category.HtmlPath and, while it is missing,
		/// prefixes the names of ever higher ancestors. For node Chart under Charts under the root,
		/// it tries Chart.htm, then Charts\Chart.htm, then &lt;root text&gt;\Charts\Chart.htm.
		/// </summary>
		private void LoadSampleDocument(System.Windows.Forms.TreeNode node, DemoCategory category)
		{
			string relativePath = string.Format("{0}.htm", node.Text);
			string fullPath = System.IO.Path.Combine(category.HtmlPath, relativePath);
			System.Windows.Forms.TreeNode baseNode = node;
			while (!System.IO.File.Exists(fullPath))
			{
				// At the root the search stops with the last candidate path, which need not exist;
				// the next overload then shows about:blank.
				if (baseNode.Parent == null)
					break;

				baseNode = baseNode.Parent;
				relativePath = System.IO.Path.Combine(baseNode.Text, relativePath);
				fullPath = System.IO.Path.Combine(category.HtmlPath, relativePath);
			}
			
			// Tag.ToString() assumes the node's Tag is set; for scanned nodes it is the folder
			// path.
			LoadSampleDocument(fullPath, node.Tag.ToString());
		}

		/// <summary>
		/// Navigates to the file when it exists. A missing file, or any exception from the check or
		/// the navigation, shows a blank page instead of an error.
		/// </summary>
		private void LoadSampleDocument(string fileName, string projectPath)
		{
			try
			{
				if (System.IO.File.Exists(fileName))
				{
					wbContext.Navigate(fileName);
				}
				else
				{
					wbContext.Navigate("about:blank");
				}
			}
			catch
			{
				wbContext.Navigate("about:blank");
			}
		}

		/// <summary>
		/// True only when the folder itself directly contains at least one .csproj file; subfolders
		/// are not searched, and a missing folder gives false.
		/// </summary>
		private static bool ShouldUse(string path)
		{
			if (System.IO.Directory.Exists(path))
				return (System.IO.Directory.GetFiles(path, "*.csproj").Length > 0);
			return false;
		}

		/// <summary>
		/// Builds display text. A folder name loses a two-digit "NN_" prefix, so "01_Charts"
		/// becomes "Charts", while "01_" with length 3 stays unchanged. A project folder takes the
		/// name of a .csproj file without its IDE suffix, so "Chart-VS2010.csproj" becomes "Chart".
		/// </summary>
		private static string GetNodeName(string path, bool isDirectory)
		{
			string projectName = string.Empty;

			if (isDirectory)
			{
				projectName = System.IO.Path.GetFileNameWithoutExtension(path);
				if (projectName.Length > 3)
				{
					if (char.IsDigit(projectName[0])
						&& char.IsDigit(projectName[1])
						&& projectName[2].Equals('_'))
					{
						projectName = projectName.Substring(3, projectName.Length - 3);
					}
				}
			}
			else
			{
				// project file name
				projectName = System.IO.Directory.GetFiles(path, "*.csproj")[0];
				// The file used is the first one GetFiles returns. When a folder holds several
				// project variants, the variant suffix is stripped from that name to give the
				// common sample name.
				projectName = System.IO.Path.GetFileNameWithoutExtension(projectName);

				if (projectName != null)
				{
					foreach (string ideVersion in IDEVersions)
					{
						if (projectName.EndsWith(ideVersion))
						{
							projectName = projectName.Substring(0, projectName.Length - ideVersion.Length);
							break;
						}
					}
				}
			}

			return projectName;
		}


		/// <summary>
		/// Depth-first search that returns true as soon as any descendant folder, not the path
		/// itself, passes ShouldUse. Folder trees without any project file give false and are left
		/// out of the tree.
		/// </summary>
		private static bool ShouldAddFolder(string path)
		{
			string[] dirs = System.IO.Directory.GetDirectories(path);
			bool result = false;

			foreach (string dir in dirs)
			{
				if (ShouldUse(dir))
				{
					return true;
				}
				else
				{
					// A true result from deeper in the tree returns at once, so the rest of the
					// folders are not visited.
					result = ShouldAddFolder(dir);
					if (result)
						return result;
				}
			}

			return result;
		}

		/// <summary>
		/// Passes straight through to GetNodeName; the flag is true for plain folders and false for
		/// project folders.
		/// </summary>
		private string FoundDirProcess(string dir, bool isDirectory)
		{
			return GetNodeName(dir, isDirectory);
		}


		/// <summary>
		/// Add tree node
		/// </summary>
		/// <param name="path"></param>
		/// <param name="node"></param>
		private void SearchDemoProject(string path, System.Windows.Forms.TreeNode node)
		{
			// Adds one node per subfolder that holds a project file itself or somewhere below,
			// then recurses into it, so the tree mirrors the relevant part of the folder tree.
			string[] dirs = System.IO.Directory.GetDirectories(path);

			// Sorting the full paths makes the numeric "NN_" prefixes decide sibling order, even
			// though GetNodeName strips those prefixes from the displayed text.
			System.Array.Sort(dirs);

			System.Windows.Forms.TreeNode childNode = null;
			foreach (string dir in dirs)
			{
				string fullPath = System.IO.Path.GetFullPath(dir);
				// Either test admits the folder. Folders that pass neither are skipped together
				// with everything below them.
				if (ShouldAddFolder(dir)
					|| ShouldUse(dir))
				{
					// A folder with its own project file becomes a sample node named after the
					// project file. Any other admitted folder becomes a group node named after the
					// directory.
					bool isUsed = ShouldUse(fullPath);
					childNode = new System.Windows.Forms.TreeNode(FoundDirProcess(dir, !isUsed));
					childNode.ImageIndex = isUsed ? this.demoNodeImageIndex : 4;

					childNode.SelectedImageIndex = childNode.ImageIndex + 1;
					childNode.Tag = fullPath; //tag property store the node full path
					node.Nodes.Add(childNode);
					// The recursion also runs for sample folders, so a project folder that
					// contains further project folders gets child nodes of its own.
					SearchDemoProject(fullPath, childNode);
				}
			}
		}

		#endregion

        #region Run Demo

        /// <summary>
        /// 获取vs2002 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS70InstallPath()
        {
            // Tries the 32-bit registry view used on 64-bit Windows first. Only when that key is
            // absent does it switch to the native key and set vsVersion to "7.0". It returns the
            // IDE path, or an empty string when no executable is found.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\7.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
            if (regKey == null)
            {
                vsVersion = "7.0";
                keyName = @"SOFTWARE\Microsoft\VisualStudio\7.0";
            }
            else
            {
                regKey.Close();
            }

            return InternalGetInstallPath(keyName);
        }

        /// <summary>
        /// 获取vs2003 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS71InstallPath()
        {
            // Same lookup as GetVS70InstallPath for version 7.1 keys.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\7.1";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
            if (regKey == null)
            {
                vsVersion = "7.1";
                keyName = @"SOFTWARE\Microsoft\VisualStudio\7.1";
            }
            else
            {
                regKey.Close();
            }

            return InternalGetInstallPath(keyName);
        }

        /// <summary>
        /// Gets the location path of a specified value name of a subkey.
        /// </summary>
        /// <param name="keyName">The subkey name.</param>
        /// <param name="valueName">Name of the value.</param>
        /// <returns>The location path of the value.</returns>
        public static string LookupKeyValue(string keyName, string valueName)
        {
            // Reads a string value from LocalMachine and falls back to CurrentUser when the key
            // cannot be opened there. An exception at any step, a missing key or a non-string
            // value gives an empty string, and the opened key is closed in every path.
            Microsoft.Win32.RegistryKey regKey = null;

            try
            {
                regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
            }
            catch (System.Exception)
            {
            
            }
            

            try
            {
                if (regKey == null)
                {
                    regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyName); //在注册表中查找指定子项
                }

                if (regKey != null)
                {
                    string s = regKey.GetValue(valueName) as string;

                    if (s != null)
                    {                        
                        // Trailing backslashes are trimmed because GetPath appends its own
                        // separator, so "C:\IDE\" plus "devenv.exe" becomes "C:\IDE\devenv.exe".
                        return s.TrimEnd('\\');				//移除尾部指定的字符串
                    }
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (regKey != null)
                {
                    regKey.Close();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取vs2008 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS90InstallPath()
        {
            // When the 32-bit-view key exists, its path is used and vsVersion is left unchanged.
            // Otherwise the five native edition keys are tried in order, and the first one whose
            // executable exists sets vsVersion to "9.0" and wins. With no match the last empty
            // string is returned.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\9.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            string installPath = null;

            if (regKey == null)
            {
                string[] keyNames = new string[] {  
                    @"SOFTWARE\Microsoft\VisualStudio\9.0",
                    @"SOFTWARE\Microsoft\VCSExpress\9.0",
                    @"SOFTWARE\Microsoft\VBExpress\9.0",
                    @"SOFTWARE\Microsoft\VCExpress\9.0",
                    @"SOFTWARE\Microsoft\VWDExpress\9.0"};

                foreach (string name in keyNames)
                {
                    installPath = InternalGetInstallPath(name);
                    if (installPath != null && installPath != string.Empty)
                    {
                        vsVersion = "9.0";
                        return installPath;
                    }
                }

                return installPath;
            }
            else
            {
                regKey.Close();
                return InternalGetInstallPath(keyName);
            }
        }

        /// <summary>
        /// 获取vs2010 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS10InstallPath()
        {
            // Same edition search as GetVS90InstallPath for 10.0 keys. Both RunDemo overloads try
            // this version first.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\10.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            string installPath = null;

            if (regKey == null)
            {
                string[] keyNames = new string[] {  
                    @"SOFTWARE\Microsoft\VisualStudio\10.0",
                    @"SOFTWARE\Microsoft\VCSExpress\10.0",
                    @"SOFTWARE\Microsoft\VBExpress\10.0",
                    @"SOFTWARE\Microsoft\VCExpress\10.0",
                    @"SOFTWARE\Microsoft\VWDExpress\10.0"};

                foreach (string name in keyNames)
                {
                    installPath = InternalGetInstallPath(name);
                    if (installPath != null && installPath != string.Empty)
                    {
                        vsVersion = "10.0";
                        return installPath;
                    }
                }

                return installPath;
            }
            else
            {
                regKey.Close();
                return InternalGetInstallPath(keyName);
            }
        }

        /// <summary>
        /// 获取vs2012 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS11InstallPath()
        {
            // Same edition search as GetVS90InstallPath for 11.0 keys.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\11.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            string installPath = null;

            if (regKey == null)
            {
                string[] keyNames = new string[] {  
                    @"SOFTWARE\Microsoft\VisualStudio\11.0",
                    @"SOFTWARE\Microsoft\VCSExpress\11.0",
                    @"SOFTWARE\Microsoft\VBExpress\11.0",
                    @"SOFTWARE\Microsoft\VCExpress\11.0",
                    @"SOFTWARE\Microsoft\VWDExpress\11.0"};

                foreach (string name in keyNames)
                {
                    installPath = InternalGetInstallPath(name);
                    if (installPath != null && installPath != string.Empty)
                    {
                        vsVersion = "11.0";
                        return installPath;
                    }
                }

                return installPath;
            }
            else
            {
                regKey.Close();
                return InternalGetInstallPath(keyName);
            }
        }

        /// <summary>
        /// 获取vs2013 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS12InstallPath()
        {
            // Same edition search for 12.0 keys. On a match under the 32-bit-view key, vsVersion
            // is not changed here, which is why RunDemo sets it to "12.0" itself.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\12.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            string installPath = null;

            if (regKey == null)
            {
                string[] keyNames = new string[] {  
                    @"SOFTWARE\Microsoft\VisualStudio\12.0",
                    @"SOFTWARE\Microsoft\VCSExpress\12.0",
                    @"SOFTWARE\Microsoft\VBExpress\12.0",
                    @"SOFTWARE\Microsoft\VCExpress\12.0",
                    @"SOFTWARE\Microsoft\VWDExpress\12.0"};

                foreach (string name in keyNames)
                {
                    installPath = InternalGetInstallPath(name);
                    if (installPath != null && installPath != string.Empty)
                    {
                        vsVersion = "12.0";
                        return installPath;
                    }
                }

                return installPath;
            }
            else
            {
                regKey.Close();
                return InternalGetInstallPath(keyName);
            }
        }
        /// <summary>
        /// 获取vs2005 install path.
        /// </summary>
        /// <returns></returns>
        protected string GetVS80InstallPath()
        {
            // Same edition search as GetVS90InstallPath for 8.0 keys.
            string keyName = @"SOFTWARE\Wow6432Node\Microsoft\VisualStudio\8.0";
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);

            string installPath = null;

            if (regKey == null)
            {
                string[] keyNames = new string[] {  
                    @"SOFTWARE\Microsoft\VisualStudio\8.0",
                    @"SOFTWARE\Microsoft\VCSExpress\8.0",
                    @"SOFTWARE\Microsoft\VBExpress\8.0",
                    @"SOFTWARE\Microsoft\VCExpress\8.0",
                    @"SOFTWARE\Microsoft\VWDExpress\8.0"};

                foreach (string name in keyNames)
                {
                    installPath = InternalGetInstallPath(name);
                    if (installPath != null && installPath != string.Empty)
                    {
                        vsVersion = "8.0";
                        return installPath;
                    }
                }

                return installPath;
            }
            else
            {
                regKey.Close();
                return InternalGetInstallPath(keyName);
            }
        }

        /// <summary>
        /// Joins the InstallDir value and the executable name, and returns the result only when
        /// that file exists. An empty InstallDir yields "\devenv.exe", which is checked at the root
        /// of the current drive.
        /// </summary>
        public string GetPath(string keyName, string exeFile)
        {
            string ideInstallPath = LookupKeyValue(keyName, "InstallDir");
            ideInstallPath = string.Format("{0}\\{1}", ideInstallPath, exeFile);
            if (System.IO.File.Exists(ideInstallPath))
            {
                return ideInstallPath;
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds the IDE install path.
        /// </summary>
        /// <param name="keyName">Name of the key.</param>
        /// <returns></returns>
        protected string InternalGetInstallPath(string keyName)
        {
            // Chooses the executable from the edition name inside the key path. For example,
            // "...\VBExpress\9.0" maps to VBExpress.exe, and any key that names no express edition
            // maps to devenv.exe.
            string DEV = "devenv.exe";
            string DEV_VCSEXPRESS = "VCSExpress.exe";
            string DEV_VCEXPRESS = "VCExpress.exe";
            string DEV_VBEXPRESS = "VBExpress.exe";
            string DEV_VWDEXPRESS = "VWDExpress.exe";

            if (keyName.IndexOf(DEV_VCSEXPRESS.Replace(".exe", "")) != -1)
            {
                return GetPath(keyName, DEV_VCSEXPRESS);
            }
            else if (keyName.IndexOf(DEV_VCEXPRESS.Replace(".exe", "")) != -1)
            {
                return GetPath(keyName, DEV_VCEXPRESS);
            }
            else if (keyName.IndexOf(DEV_VBEXPRESS.Replace(".exe", "")) != -1)
            {
                return GetPath(keyName, DEV_VBEXPRESS);
            }
            else if (keyName.IndexOf(DEV_VWDEXPRESS.Replace(".exe", "")) != -1)
            {
                return GetPath(keyName, DEV_VWDEXPRESS);
            }
            else
            {
                return GetPath(keyName, DEV);
            }

        }
        /// <summary>
        /// Answering Yes opens the build log through its shell file association.
        /// </summary>
        private void DisplayGeneralCompilerErrorMessage(string logFileName)
        {
            if (System.Windows.Forms.MessageBox.Show(string.Format("Error ocurrs when compile demo project. Do you want to view log file?"), "Compile", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(logFileName);
            }
        }
        /// <summary>
        /// Launches a built sample. If the executable is missing, it retries without an IDE suffix.
        /// If that is also missing, it treats the project as a web project and serves its folder
        /// through a local development server.
        /// </summary>
        private void StartProcess(string exePath, string projectPath, string args)
        {
            if (!System.IO.File.Exists(exePath))
            {
                foreach (var version in IDEVersions)
                {
                    if (exePath.EndsWith(string.Format("{0}.exe", version)))
                    {
                        // Removes the suffix plus the four characters of ".exe", then adds ".exe"
                        // back. For example, "Chart-VS2010.exe" becomes "Chart.exe".
                        exePath = exePath.Substring(0, exePath.Length - (version.Length + 4)) + ".exe";
                    }
                }
            }

            if (!System.IO.File.Exists(exePath))
            {
                string path = "\\Common Files\\Microsoft Shared\\DevServer\\";
                System.Random rand = new Random();
                // Random.Next excludes the upper bound, so the port lies between 10000 and 10999.
                // The port is not checked for being free.
                int port = rand.Next(10000, 11000);
                // The cut at the last backslash keeps the project's folder: "C:\S\Web\Web.csproj"
                // gives "C:\S\Web". A path with no backslash makes Substring throw, and
                // BuildSample's catch reports that.
                int index = projectPath.LastIndexOf('\\');
                System.Text.StringBuilder builder = new System.Text.StringBuilder();

                // Produces arguments such as /port:10432 /path:"C:\S\Web" /vpath:"/" for the
                // development servers.
                builder.Append("/port:" + port + " /path:");
                builder.Append("\"");
                builder.Append(projectPath.Substring(0, index));
                builder.Append("\" ");
                builder.Append("/vpath:");
                builder.Append("\"");
                builder.Append("/");
                builder.Append("\"");

                // Only the 12.0 case replaces both the server path and the argument format; the
                // other cases append a versioned server executable to the shared folder.
                switch (vsVersion)
                {
                    case "7.0":
                        path += "7.0\\WebDev.WebServer.exe";
                        break;
                    case "7.1":
                        path += "7.1\\WebDev.WebServer.exe";
                        break;
                    case "8.0":
                        path += "8.0\\WebDev.WebServer.exe";
                        break;
                    case "9.0":
                        path += "9.0\\WebDev.WebServer.exe";
                        break;
                    case "10.0":
                        path += "10.0\\WebDev.WebServer40.exe";
                        break;
                    case "11.0":
                        path += "11.0\\WebDev.WebServer40.exe";
                        break;
                    case "12.0":
                        builder = new System.Text.StringBuilder();
                        builder.Append("/path:");
                        builder.Append("\"");
                        builder.Append(projectPath.Substring(0, index));
                        builder.Append("\"");
                        builder.Append(" /port:" + port);
                        path = "\\IIS Express\\iisexpress.exe";
                        break;
                }

                //checek x64
                if (System.IO.File.Exists("C:\\Program Files" + path))
                    path = "C:\\Program Files" + path;
                else
                    path = "C:\\Program Files (x86)" + path;
                // Before this call the server path was prefixed with C:\Program Files when the
                // server exists there, and otherwise with the (x86) folder. Start may return null,
                // and the process handle is released without waiting for the server.
                System.Diagnostics.Process.Start(path, builder.ToString())?.Dispose();

                // The browser is opened right after the server is started, with no wait for the
                // server to begin listening.
                System.Diagnostics.Process.Start("http://localhost:" + port + "/")?.Dispose();
                return;
            }

            // The working directory is set to the executable's folder, so relative paths the
            // sample uses resolve from its own bin\release folder.
            System.Diagnostics.Process app = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exePath, args);
            startInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(exePath);
            app.StartInfo = startInfo;
            app.Start();
            app.Dispose();
        }

        /// <summary>
        /// Builds a project with the IDE's command-line /build switch unless its release executable
        /// already exists, then launches it. Delegate.BeginInvoke, used below for the background
        /// build, is supported only on .NET Framework.
        /// </summary>
        private bool BuildSample(string DevEnvLocation, string projectPath)
        {
            try
            {
                string path = projectPath;
                string binPath = null;

                // An empty or wrong IDE path from the RunDemo lookups ends here with a message;
                // the finally block still hides the indicators.
                if (!System.IO.File.Exists(DevEnvLocation))
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("This demo cannot be compiled, The VS.NET has not installed on this machine.."), projectPath, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return false;
                }
                // Quoted so that a project path containing spaces stays a single argument.
                path = "\"" + path + "\"";
                // The log file is deleted before each build, so a log shown after a failure
                // belongs to this build only.
                string tempFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "spire-compile.log");

                string buildArgs = path + " /build release /out \"" + tempFileName + "\"";

                if (System.IO.File.Exists(tempFileName))
                {
                    System.IO.File.Delete(tempFileName);
                }

                // The expected output is bin\release\<project name>.exe in the project's folder.
                binPath = System.IO.Path.GetDirectoryName(projectPath) + @"\bin";
                // For "C:\S\Chart\Chart-VS2010.csproj" this is
                // "C:\S\Chart\bin\release\Chart-VS2010.exe"; StartProcess falls back to Chart.exe
                // when that file is missing.
                string exePath = System.IO.Path.Combine(binPath + @"\release", System.IO.Path.GetFileNameWithoutExtension(projectPath) + ".exe");
                // An existing executable skips the build entirely, so source changes made after
                // the first build are not rebuilt here.
                if (!System.IO.File.Exists(exePath))
                {
                    lblCompile.Visible = true;
                    picUpdate.Visible = true;
                    // Lets the indicator label and image repaint before the long wait begins.
                    System.Windows.Forms.Application.DoEvents();
                    // File.Exists is false for a directory, so CreateDirectory runs every time; it
                    // does nothing when the folder already exists.
                    if (!System.IO.File.Exists(binPath))
                    {
                        System.IO.Directory.CreateDirectory(binPath);
                    }
                    // BeginInvoke runs StartProcessAndWait on a thread-pool thread, leaving this
                    // thread free to poll for completion.
                    StartProcessAndWaitDelegate del = new StartProcessAndWaitDelegate(StartProcessAndWait);//创建线程，调用BUILD VS.NET安装例子
                    System.IAsyncResult result = del.BeginInvoke(DevEnvLocation, buildArgs, null, null);
                    int n = 0;
                    // The UI thread spins and pumps messages every 1000 polls. User input is
                    // processed during the wait, so handlers such as lklRun_LinkClicked can run
                    // again before this call returns.
                    while (!result.IsCompleted)
                    {
                        n += 1;
                        if (n % 1000 == 0)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            n = 0;
                        }
                    }

                    // EndInvoke returns the build result, or rethrows an exception raised on the
                    // worker thread; that exception is caught below.
                    if (!del.EndInvoke(result))
                    {
                        DisplayGeneralCompilerErrorMessage(tempFileName);
                        return false;
                    }
                }

                StartProcess(exePath, projectPath, string.Empty);

            }
            catch (System.Exception e)
            {
                // Any exception, from the build or from launching, ends here as a message box, and
                // the method still returns true.
                System.Windows.Forms.MessageBox.Show("Run sample error : " + e.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs on every exit, including the early return when the IDE is missing, so the
                // compile indicator never stays visible.
                lblCompile.Visible = false;
                picUpdate.Visible = false;
                System.Windows.Forms.Application.DoEvents();
            }

            return true;
        }

        /// <summary>
        /// Runs the process hidden and blocks until it exits. A false return from Start or a
        /// non-zero exit code counts as failure.
        /// </summary>
        private bool StartProcessAndWait(string exePath, string args)
        {
            System.Diagnostics.Process app = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exePath, args);
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            app.StartInfo = startInfo;

            if (!app.Start())
            {
                return false;
            }

            app.WaitForExit();
            int exitCode = app.ExitCode;
            app.Dispose();
            if (exitCode != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Picks a project variant by suffix (if several files share a suffix, the last one wins),
        /// then looks for IDEs in the order 10.0, 12.0, 11.0, 9.0, 8.0. It builds with the first
        /// IDE found that has a matching variant.
        /// </summary>
        private void RunDemo(string[] projectPath)
        {
            string proFileVS2005 = null;
            string proFileVS2008 = null;
            string proFileVS2010 = null;
            string proFileVS2012 = null;

            foreach (string v in projectPath)
            {
                if (v.EndsWith("-VS2005.csproj"))
                {
                    proFileVS2005 = v;
                }

                if (v.EndsWith("-VS2008.csproj"))
                {
                    proFileVS2008 = v;
                }

                if (v.EndsWith("-VS2010.csproj"))
                {
                    proFileVS2010 = v;
                }

                if (v.EndsWith("-VS2012.csproj"))
                {
                    proFileVS2012 = v;
                }
            }

            string installPath = GetVS10InstallPath();

            // If the 10.0 IDE is installed but there is no -VS2010 project, installPath stays
            // non-empty and every fallback block below is skipped. The -VS2005 project, or else
            // the first file, is then built with the 10.0 IDE.
            if (!string.IsNullOrEmpty(installPath) && proFileVS2010 != null)
            {
                BuildSample(installPath, proFileVS2010);
            }
            else
            {
                if (string.IsNullOrEmpty(installPath))
                {
                    installPath = GetVS12InstallPath();
                    if (!string.IsNullOrEmpty(installPath) && proFileVS2012 != null)
                    {
                        // Set explicitly because GetVS12InstallPath can succeed without changing
                        // vsVersion; StartProcess needs "12.0" to choose its 12.0 server branch.
                        vsVersion = "12.0";
                        BuildSample(installPath, proFileVS2012);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(installPath))
                {
                    installPath = GetVS11InstallPath();
                    if (!string.IsNullOrEmpty(installPath) && proFileVS2012 != null)
                    {
                        BuildSample(installPath, proFileVS2012);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(installPath))
                {
                    installPath = GetVS90InstallPath();
                    if (!string.IsNullOrEmpty(installPath) && proFileVS2008 != null)
                    {
                        BuildSample(installPath, proFileVS2008);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(installPath))
                {
                    installPath = GetVS80InstallPath();
                    if (!string.IsNullOrEmpty(installPath) && proFileVS2005 != null)
                    {
                        BuildSample(installPath, proFileVS2005);
                        return;
                    }
                }

                // The 7.1 and 7.0 lookups have no project variant of their own and fall through to
                // the default choice below.
                if (installPath == null || installPath == string.Empty)
                    installPath = GetVS71InstallPath();
                if (installPath == null || installPath == string.Empty)
                    installPath = GetVS70InstallPath();


                // Reached with whichever IDE path was last found, possibly empty, in which case
                // BuildSample shows its not-installed message.
                if (proFileVS2005 != null)
                {
                    BuildSample(installPath, proFileVS2005);
                }
                else
                {
                    //默认启动第一个项目。
                    BuildSample(installPath, projectPath[0]);
                }
            }
        }

        /// <summary>
        /// Builds a single project with the first IDE found, in the order 10.0, 12.0, 11.0, 9.0,
        /// 8.0, 7.1, 7.0. If none is found the empty path goes to BuildSample, which reports it.
        /// </summary>
        private void RunDemo(string projectPath)
        {
            string devLocation = string.Empty;
            string installPath = GetVS10InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS12InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS11InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS90InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS80InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS71InstallPath();
            if (installPath == null || installPath == string.Empty)
                installPath = GetVS70InstallPath();

            BuildSample(installPath, projectPath);
        }

        #endregion
        /// <summary>
        /// Chooses what the window shows at startup: the default page when DefaultPage has one, and
        /// otherwise a tree node taken from the DefaultSelected setting.
        /// </summary>
        private void SelectDefaultDocument()
        {
            #region xml config
            if (defaultPage.HasPage)
            {
                lblSampleName.Text = "";
                lblSampleName.Refresh();
                defaultPage.Navigate(wbContext);
                // Hiding the link panel also hides the Home link inside it, and it makes
                // NodeMouseClick reload a sample that is clicked again.
                this.pnlComment.Visible = false;
            }
            else
            #endregion
            {
                #region 默认选择指定的节点
                // Without a default page the Home link is hidden, and the three other links move
                // right by its width. For example, a width of 41 moves lklRun from 255 to 296.
                int deltaw = this.linkLabelHome.Width;
                this.linkLabelHome.Hide();
                this.lklRun.Left = this.lklRun.Left + deltaw;
                this.lklview.Left = this.lklview.Left + deltaw;
                this.linkViewVB.Left = this.linkViewVB.Left + deltaw;

                // The root is selected first, so that a node named by DefaultSelected replaces it.
                this.treeView1.SelectedNode = treeView1.Nodes[0];
                // A slash-separated path of node texts below the root, matched against the
                // displayed names after prefix and suffix stripping, for example "Charts/Chart".
                string pathValue = System.Configuration.ConfigurationManager.AppSettings["DefaultSelected"];


                if (pathValue!=null && pathValue.Length > 0)
                {
                    string[] pathValues = pathValue.Split(new char[] { '/' });

                    System.Windows.Forms.TreeNode root = this.treeView1.Nodes[0];
                    System.Windows.Forms.TreeNode tempNode = root;
                    foreach (string path in pathValues)
                    {
                        bool IsFound = false;

                        foreach (System.Windows.Forms.TreeNode node in tempNode.Nodes)
                        {
                            if (node.Text == path)
                            {
                                tempNode = node;
                                IsFound = true;
                                break;
                            }
                        }

                        // A missing segment abandons the whole path, so the root selected above
                        // stays selected.
                        if (!IsFound)
                        {
                            tempNode = null;
                            break;
                        }
                    }
                    if (tempNode != null)
                    {
                        this.treeView1.SelectedNode = tempNode;
                    }
                }
                #endregion

                // Brings the window to the foreground after the initial selection.
                this.Activate();
            }
        }


        #region Event handlers

        /// <summary>
        /// Runs after the constructor has built the tree, so the default selection can search it.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            SelectDefaultDocument();
        }
		
    
		

        /// <summary>
        /// Walks up through the parents to the nearest node whose Tag is a DemoCategory, and
        /// returns null when none exists above.
        /// </summary>
        private DemoCategory SearchCategory(System.Windows.Forms.TreeNode node)
		{
			if (node.Tag != null && node.Tag is DemoCategory)
			{
				return node.Tag as DemoCategory;
			}
			else if (node.Parent != null && node.Parent != node)
			{
				return SearchCategory(node.Parent);
			}

			return null;
		}

        /// <summary>
        /// Shows the panels, then loads the page for the selected sample. For a group node it loads
        /// the first leaf below it but leaves the group selected. The view and run links make the
        /// same descent, so they act on the page that is shown.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
            this.pnlComment.Visible = true;
            this.pnlTop.Visible = true;

			if (e.Node.ImageIndex == demoNodeImageIndex)
			{
				lblSampleName.Text = e.Node.Text;

				// search the parent
				DemoCategory category = SearchCategory(e.Node);
				// A sample with no category above it keeps its new title while the browser keeps
				// the previous page.
				if (category != null)
				{
					LoadSampleDocument(e.Node, category);
				}
			}
			else
			{
				System.Windows.Forms.TreeNode node = GetFirstChildrenNode(e.Node);
                lblSampleName.Text = node.Text;
                LoadSampleDocument(node, SearchCategory(node));
			}
		}

		/// <summary>
		/// Opens the selected leaf's folder, taken from its Tag path, through the shell.
		/// </summary>
		private void lklview_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.treeView1.SelectedNode != null)
			{
				System.Windows.Forms.TreeNode sel=GetFirstChildrenNode(this.treeView1.SelectedNode);
				System.Diagnostics.Process.Start(sel.Tag.ToString());
			}
		}

		/// <summary>
		/// Runs the leaf folder's only project directly. With any other number of project files,
		/// the array overload picks one by its IDE suffix.
		/// </summary>
		private void lklRun_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.treeView1.SelectedNode != null)
			{
				System.Windows.Forms.TreeNode sel=GetFirstChildrenNode(this.treeView1.SelectedNode);
				string[] projects=System.IO.Directory.GetFiles(sel.Tag.ToString(), "*.csproj");
				if (projects.Length==1)
				{
					this.RunDemo(projects[0]);
				}
				else
				{
					this.RunDemo(projects);
				}
			}
		}

		/// <summary>
		/// Opens the matching VB folder by replacing the first-level "\CS\" segment. For example,
		/// "C:\Demos\CS\Chart" becomes "C:\Demos\VB\Chart". The replace is case-sensitive, and a
		/// path without that segment opens unchanged.
		/// </summary>
		private void linkViewVB_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (this.treeView1.SelectedNode != null)
			{
				System.Windows.Forms.TreeNode sel=GetFirstChildrenNode(this.treeView1.SelectedNode);
				string fname=sel.Tag.ToString();
				fname=fname.Replace("\\CS\\","\\VB\\" );
				System.Diagnostics.Process.Start(fname);
			}
		}

		/// <summary>
		/// Appends fixed margins to the loaded page's body style and keeps any inline style already
		/// there. For example, "color:red" becomes "color:red;margin-left: 0px; ...".
		/// </summary>
		private void wbContext_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			string style = wbContext.Document.Body.Style == null ? "" : wbContext.Document.Body.Style.Trim();
			if (style.Length > 0) 
			{
				style += ";";
			}
			wbContext.Document.Body.Style = style + "margin-left: 0px; margin-top: 5px; margin-right: 0px; margin-bottom: 0px";
		}

        #endregion

		/// <summary>
		/// Hover shows the "_2" image variant; leaving shows "_1" again.
		/// </summary>
		private void pictureBoxButton_MouseEnter(object sender, EventArgs e)
		{
			ChangeButtonImageState(sender as PictureBox, true);
		}

		private void pictureBoxButton_MouseLeave(object sender, EventArgs e)
		{
			ChangeButtonImageState(sender as PictureBox, false);
		}

		/// <summary>
		/// Looks up a resource property named from the button's Tag and the state. For example, Tag
		/// "Forum" gives Forum_2 when active and Forum_1 otherwise. The generated resource
		/// properties are internal, hence the NonPublic binding. A missing property or a non-image
		/// value leaves the picture unchanged.
		/// </summary>
		private void ChangeButtonImageState(PictureBox button, bool active)
		{
			var type = typeof(Properties.Resources);
			var name = active ? string.Format("{0}_2", button.Tag) : string.Format("{0}_1", button.Tag);
			var property = type.GetProperty(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
			if(property != null)
			{
				var img = property.GetValue(null, null) as Image;
				if (img != null)
				{
					button.Image = img;
				}
			}
		}

		/// <summary>
		/// A left press shows the "_1" image as the pressed look; releasing while still over the
		/// button restores the hover image.
		/// </summary>
		private void pictureBoxButton_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				ChangeButtonImageState(sender as PictureBox, false);
			}
		}

		private void pictureBoxButton_MouseUp(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				ChangeButtonImageState(sender as PictureBox, true);
			}
		}

        /// <summary>
        /// Dispatches on the button's Tag. API, Minimize and Close are handled here. Any other tag
        /// is looked up in uriConfig, and a tag not found there does nothing.
        /// </summary>
        private void pictureBoxButton_Click(object sender, EventArgs e)
        {
            PictureBox btn = sender as PictureBox;

            // Handle built-in buttons.
            switch (btn.Tag.ToString())
            {
                case "API":
                    // The help search is based in the folder of the application's config file when
                    // that file exists, and otherwise in the current directory.
                    System.IO.FileInfo file = new System.IO.FileInfo(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    string helpPath = System.IO.Directory.GetCurrentDirectory();

                    if (file.Exists)
                    {
                        helpPath = file.DirectoryName;
                    }

                    // APIPath is resolved against that base folder. A setting that names a missing
                    // file falls through to the Help folder search below.
                    string chmPath = System.Configuration.ConfigurationManager.AppSettings["APIPath"];

                    if (!string.IsNullOrEmpty(chmPath))
                    {
                        chmPath = System.IO.Path.Combine(helpPath, chmPath);
                        file = new System.IO.FileInfo(chmPath);
                        if (!file.Exists)
                        {
                            chmPath = null;
                        }
                    }
                    if (string.IsNullOrEmpty(chmPath))
                    {
                        // Takes the first .chm file that GetFiles returns from ..\Help and does
                        // nothing when there is none. GetFiles throws if that folder does not
                        // exist.
                        chmPath = System.IO.Path.Combine(helpPath, @".\..\Help");
                        // 查找第一个chm文件
                        string[] CHMfiles = System.IO.Directory.GetFiles(chmPath, "*.chm");
                        if (CHMfiles != null && CHMfiles.Length > 0)
                            chmPath = new System.IO.FileInfo(CHMfiles[0]).FullName;
                        else
                            return;
                    }
                    // Opens the help file through its shell file association.
                    System.Diagnostics.Process.Start(chmPath);

                    return;
                case "Minimize":
                    this.WindowState = FormWindowState.Minimized;
                    return;
                case "Close":
                    this.Close();
                    return;
            }

            // Handle links in uriConfig.
            string tag = btn.Tag.ToString();

            // The key names come from the static constructor, and Process.Start hands the URI to
            // the shell, which opens it in the default browser.
            if (uriConfig.ContainsKey(tag))
            {
                string uri = uriConfig[tag];

                System.Diagnostics.Process.Start(uri);
            }
        }


        /// <summary>
        /// Opens the Home URI from the shared table, the same way pictureBoxButton_Click opens the
        /// other links.
        /// </summary>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            string key = "Home";

            if (Form1.uriConfig.ContainsKey(key))
            {
                string uri = Form1.uriConfig[key];
                System.Diagnostics.Process.Start(uri);
            }
           
        }

        /// <summary>
        /// Does what the default-page branch of SelectDefaultDocument does. The tree selection is
        /// kept, so clicking that node again reloads it through NodeMouseClick.
        /// </summary>
        private void linkLabelHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblSampleName.Text = "";
            lblSampleName.Refresh();
            defaultPage.Navigate(wbContext);
            this.pnlComment.Visible = false;
        }

        /// <summary>
        /// Hooked to MouseDown on the header panel and the title image for any mouse button, and
        /// passes the form's window handle to MoveForm.Move.
        /// </summary>
        private void formTitle_MouseDown(object sender, MouseEventArgs e)
        {
            MoveForm.Move(this.Handle);
        }

		/// <summary>
		/// Matches StartProcessAndWait, so BuildSample can run it through BeginInvoke and collect
		/// its bool result with EndInvoke.
		/// </summary>
		private delegate bool StartProcessAndWaitDelegate(string dev, string args);
    }
}
