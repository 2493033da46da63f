namespace WeldaVo
{
    partial class FormNetworkTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainerNetworkTree;
        private System.Windows.Forms.TreeView treeViewComponents;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Button buttonHealth;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSavePdf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemChangeView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManuals;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripButton toolStripButtonInst;
        private System.Windows.Forms.ToolStripButton toolStripButtonIdentification;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemInst;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonSavePdf;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrint;
        private System.Windows.Forms.ToolStripButton toolStripButtonService;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemIdentification;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemService;
        private System.Windows.Forms.ToolStripButton toolStripButtonTreeList;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem installerManualBEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installerManualNLToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem openNetworkFileToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNetworkOverview;
        private System.Windows.Forms.Button buttonInitialScanNetwork;
        private System.Windows.Forms.ToolStripButton toolStripButtonNetworkOverview;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNetworkHealthOverview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonNetworkHealthOverview;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNetworkTree));
            this.splitContainerNetworkTree = new System.Windows.Forms.SplitContainer();
            this.buttonHealth = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTreeList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonService = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonInst = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonIdentification = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNetworkOverview = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNetworkHealthOverview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSavePdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.treeViewComponents = new System.Windows.Forms.TreeView();
            this.buttonInitialScanNetwork = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openNetworkFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSavePdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemChangeView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemInst = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemIdentification = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemNetworkOverview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNetworkHealthOverview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemService = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemManuals = new System.Windows.Forms.ToolStripMenuItem();
            this.installerManualBEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installerManualNLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNetworkTree)).BeginInit();
            this.splitContainerNetworkTree.Panel1.SuspendLayout();
            this.splitContainerNetworkTree.Panel2.SuspendLayout();
            this.splitContainerNetworkTree.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerNetworkTree
            // 
            this.splitContainerNetworkTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerNetworkTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerNetworkTree.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerNetworkTree.Location = new System.Drawing.Point(0, 24);
            this.splitContainerNetworkTree.Name = "splitContainerNetworkTree";
            // 
            // splitContainerNetworkTree.Panel1
            // 
            this.splitContainerNetworkTree.Panel1.Controls.Add(this.buttonHealth);
            this.splitContainerNetworkTree.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainerNetworkTree.Panel1.Controls.Add(this.treeViewComponents);
            // 
            // splitContainerNetworkTree.Panel2
            // 
            this.splitContainerNetworkTree.Panel2.Controls.Add(this.buttonInitialScanNetwork);
            this.splitContainerNetworkTree.Panel2.Controls.Add(this.label1);
            this.splitContainerNetworkTree.Size = new System.Drawing.Size(951, 583);
            this.splitContainerNetworkTree.SplitterDistance = 254;
            this.splitContainerNetworkTree.TabIndex = 0;
            // 
            // buttonHealth
            // 
            this.buttonHealth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHealth.BackColor = System.Drawing.Color.LightGray;
            this.buttonHealth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonHealth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHealth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonHealth.Location = new System.Drawing.Point(0, 28);
            this.buttonHealth.Name = "buttonHealth";
            this.buttonHealth.Size = new System.Drawing.Size(252, 28);
            this.buttonHealth.TabIndex = 2;
            this.buttonHealth.Text = "Network Health";
            this.buttonHealth.UseVisualStyleBackColor = false;
            this.buttonHealth.Click += new System.EventHandler(this.buttonHealth_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonRefresh,
            this.toolStripButtonTreeList,
            this.toolStripButtonService,
            this.toolStripSeparator5,
            this.toolStripButtonInst,
            this.toolStripButtonIdentification,
            this.toolStripSeparator4,
            this.toolStripButtonNetworkOverview,
            this.toolStripButtonNetworkHealthOverview,
            this.toolStripSeparator10,
            this.toolStripButtonSave,
            this.toolStripButtonSavePdf,
            this.toolStripButtonPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(252, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRefresh.Image = global::WeldaVo.Properties.Resources.icon_refresh;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRefresh.Text = "Refresh network";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.refreshComponents_Click);
            // 
            // toolStripButtonTreeList
            // 
            this.toolStripButtonTreeList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTreeList.Image = global::WeldaVo.Properties.Resources.icon_list;
            this.toolStripButtonTreeList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTreeList.Name = "toolStripButtonTreeList";
            this.toolStripButtonTreeList.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTreeList.Text = "List view";
            this.toolStripButtonTreeList.Click += new System.EventHandler(this.flatViewToolStripMenuItem_Click);
            // 
            // toolStripButtonService
            // 
            this.toolStripButtonService.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonService.Image = global::WeldaVo.Properties.Resources.icon_service;
            this.toolStripButtonService.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonService.Name = "toolStripButtonService";
            this.toolStripButtonService.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonService.Text = "Service settings";
            this.toolStripButtonService.Visible = false;
            this.toolStripButtonService.Click += new System.EventHandler(this.toolStripButtonService_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonInst
            // 
            this.toolStripButtonInst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInst.Image = global::WeldaVo.Properties.Resources.icon_inst;
            this.toolStripButtonInst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInst.Name = "toolStripButtonInst";
            this.toolStripButtonInst.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonInst.Text = "Installer mode";
            this.toolStripButtonInst.Click += new System.EventHandler(this.installerMode_Click);
            // 
            // toolStripButtonIdentification
            // 
            this.toolStripButtonIdentification.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonIdentification.Image = global::WeldaVo.Properties.Resources.icon_blueled;
            this.toolStripButtonIdentification.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonIdentification.Name = "toolStripButtonIdentification";
            this.toolStripButtonIdentification.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonIdentification.Text = "Component identification";
            this.toolStripButtonIdentification.Click += new System.EventHandler(this.toolStripButtonIdentification_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonNetworkOverview
            // 
            this.toolStripButtonNetworkOverview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNetworkOverview.Image = global::WeldaVo.Properties.Resources.icon_network;
            this.toolStripButtonNetworkOverview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNetworkOverview.Name = "toolStripButtonNetworkOverview";
            this.toolStripButtonNetworkOverview.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNetworkOverview.Text = "Network Overview";
            this.toolStripButtonNetworkOverview.Click += new System.EventHandler(this.toolStripMenuItemNetworkOverview_Click);
            // 
            // toolStripButtonNetworkHealthOverview
            // 
            this.toolStripButtonNetworkHealthOverview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNetworkHealthOverview.Image = global::WeldaVo.Properties.Resources.Emergency_Kit_16;
            this.toolStripButtonNetworkHealthOverview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNetworkHealthOverview.Name = "toolStripButtonNetworkHealthOverview";
            this.toolStripButtonNetworkHealthOverview.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNetworkHealthOverview.Text = "Network Health Overview";
            this.toolStripButtonNetworkHealthOverview.Click += new System.EventHandler(this.buttonHealth_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = global::WeldaVo.Properties.Resources.icon_save;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Text = "Save Network to file";
            this.toolStripButtonSave.Visible = false;
            // 
            // toolStripButtonSavePdf
            // 
            this.toolStripButtonSavePdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSavePdf.Image = global::WeldaVo.Properties.Resources.Clipboard_with_a_list_16;
            this.toolStripButtonSavePdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSavePdf.Name = "toolStripButtonSavePdf";
            this.toolStripButtonSavePdf.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSavePdf.Text = "Save to PDF";
            this.toolStripButtonSavePdf.Click += new System.EventHandler(this.formSaveInformation_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrint.Image")));
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonPrint.Text = "Print";
            this.toolStripButtonPrint.Visible = false;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.formPrintInformation_Click);
            // 
            // treeViewComponents
            // 
            this.treeViewComponents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewComponents.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewComponents.HideSelection = false;
            this.treeViewComponents.Location = new System.Drawing.Point(0, 56);
            this.treeViewComponents.Name = "treeViewComponents";
            this.treeViewComponents.ShowRootLines = false;
            this.treeViewComponents.Size = new System.Drawing.Size(252, 526);
            this.treeViewComponents.TabIndex = 0;
            this.treeViewComponents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewComponents_AfterSelect);
            // 
            // buttonInitialScanNetwork
            // 
            this.buttonInitialScanNetwork.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonInitialScanNetwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInitialScanNetwork.Location = new System.Drawing.Point(262, 340);
            this.buttonInitialScanNetwork.Name = "buttonInitialScanNetwork";
            this.buttonInitialScanNetwork.Size = new System.Drawing.Size(164, 52);
            this.buttonInitialScanNetwork.TabIndex = 1;
            this.buttonInitialScanNetwork.Text = "Scan network";
            this.buttonInitialScanNetwork.UseVisualStyleBackColor = true;
            this.buttonInitialScanNetwork.Click += new System.EventHandler(this.buttonInitialScanNetwork_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(691, 581);
            this.label1.TabIndex = 0;
            this.label1.Text = "No USB connection!\r\nOpen a saved DNT-file or connect an USB-cable to a Nornetix Maste" +
                "r device (NornetixBox/IQ-unit) and click the \'Scan network\' button below.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(951, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openNetworkFileToolStripMenuItem,
            this.toolStripMenuItemSave,
            this.toolStripSeparator6,
            this.toolStripMenuItemSavePdf,
            this.toolStripMenuItemPrint,
            this.toolStripSeparator1,
            this.toolStripMenuItemExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openNetworkFileToolStripMenuItem
            // 
            this.openNetworkFileToolStripMenuItem.Image = global::WeldaVo.Properties.Resources.Open_file_button_16;
            this.openNetworkFileToolStripMenuItem.Name = "openNetworkFileToolStripMenuItem";
            this.openNetworkFileToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.openNetworkFileToolStripMenuItem.Text = "Open Network file...";
            this.openNetworkFileToolStripMenuItem.Click += new System.EventHandler(this.openNetworkFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItemSave
            // 
            this.toolStripMenuItemSave.Image = global::WeldaVo.Properties.Resources.Save_Disk_16;
            this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            this.toolStripMenuItemSave.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemSave.Text = "Save Network to file...";
            this.toolStripMenuItemSave.Click += new System.EventHandler(this.toolStripMenuItemSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemSavePdf
            // 
            this.toolStripMenuItemSavePdf.Image = global::WeldaVo.Properties.Resources.Clipboard_with_a_list_16;
            this.toolStripMenuItemSavePdf.Name = "toolStripMenuItemSavePdf";
            this.toolStripMenuItemSavePdf.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemSavePdf.Text = "Save to PDF...";
            this.toolStripMenuItemSavePdf.Click += new System.EventHandler(this.formSaveInformation_Click);
            // 
            // toolStripMenuItemPrint
            // 
            this.toolStripMenuItemPrint.Image = global::WeldaVo.Properties.Resources.icon_print;
            this.toolStripMenuItemPrint.Name = "toolStripMenuItemPrint";
            this.toolStripMenuItemPrint.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemPrint.Text = "Print";
            this.toolStripMenuItemPrint.Visible = false;
            this.toolStripMenuItemPrint.Click += new System.EventHandler(this.formPrintInformation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Image = global::WeldaVo.Properties.Resources.Remove_button_16;
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuItemExit.Text = "Exit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefresh,
            this.toolStripMenuItemChangeView,
            this.toolStripSeparator9,
            this.toolStripMenuItemInst,
            this.toolStripMenuItemIdentification,
            this.toolStripSeparator3,
            this.toolStripMenuItemNetworkOverview,
            this.toolStripMenuItemNetworkHealthOverview,
            this.toolStripSeparator7,
            this.toolStripMenuItemService});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.viewToolStripMenuItem.Text = "Network";
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Image = global::WeldaVo.Properties.Resources.icon_refresh;
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemRefresh.Text = "Refresh network";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.refreshComponents_Click);
            // 
            // toolStripMenuItemChangeView
            // 
            this.toolStripMenuItemChangeView.Image = global::WeldaVo.Properties.Resources.icon_list;
            this.toolStripMenuItemChangeView.Name = "toolStripMenuItemChangeView";
            this.toolStripMenuItemChangeView.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemChangeView.Text = "Change to List view";
            this.toolStripMenuItemChangeView.Click += new System.EventHandler(this.flatViewToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(208, 6);
            // 
            // toolStripMenuItemInst
            // 
            this.toolStripMenuItemInst.Image = global::WeldaVo.Properties.Resources.icon_inst;
            this.toolStripMenuItemInst.Name = "toolStripMenuItemInst";
            this.toolStripMenuItemInst.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemInst.Text = "Installer mode";
            this.toolStripMenuItemInst.Click += new System.EventHandler(this.installerMode_Click);
            // 
            // toolStripMenuItemIdentification
            // 
            this.toolStripMenuItemIdentification.Image = global::WeldaVo.Properties.Resources.icon_blueled;
            this.toolStripMenuItemIdentification.Name = "toolStripMenuItemIdentification";
            this.toolStripMenuItemIdentification.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemIdentification.Text = "Component identification";
            this.toolStripMenuItemIdentification.Click += new System.EventHandler(this.toolStripButtonIdentification_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(208, 6);
            // 
            // toolStripMenuItemNetworkOverview
            // 
            this.toolStripMenuItemNetworkOverview.Image = global::WeldaVo.Properties.Resources.icon_network;
            this.toolStripMenuItemNetworkOverview.Name = "toolStripMenuItemNetworkOverview";
            this.toolStripMenuItemNetworkOverview.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemNetworkOverview.Text = "Network Overview";
            this.toolStripMenuItemNetworkOverview.Click += new System.EventHandler(this.toolStripMenuItemNetworkOverview_Click);
            // 
            // toolStripMenuItemNetworkHealthOverview
            // 
            this.toolStripMenuItemNetworkHealthOverview.Image = global::WeldaVo.Properties.Resources.Emergency_Kit_16;
            this.toolStripMenuItemNetworkHealthOverview.Name = "toolStripMenuItemNetworkHealthOverview";
            this.toolStripMenuItemNetworkHealthOverview.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemNetworkHealthOverview.Text = "Network Health Overview";
            this.toolStripMenuItemNetworkHealthOverview.Click += new System.EventHandler(this.buttonHealth_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(208, 6);
            // 
            // toolStripMenuItemService
            // 
            this.toolStripMenuItemService.Image = global::WeldaVo.Properties.Resources.icon_service;
            this.toolStripMenuItemService.Name = "toolStripMenuItemService";
            this.toolStripMenuItemService.Size = new System.Drawing.Size(211, 22);
            this.toolStripMenuItemService.Text = "Service settings";
            this.toolStripMenuItemService.Click += new System.EventHandler(this.toolStripButtonService_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemManuals,
            this.installerManualBEToolStripMenuItem,
            this.installerManualNLToolStripMenuItem,
            this.toolStripMenuItemHelp,
            this.toolStripSeparator2,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator8,
            this.toolStripMenuItemAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // toolStripMenuItemManuals
            // 
            this.toolStripMenuItemManuals.Image = global::WeldaVo.Properties.Resources.Domain_16;
            this.toolStripMenuItemManuals.Name = "toolStripMenuItemManuals";
            this.toolStripMenuItemManuals.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItemManuals.Text = "User manuals";
            this.toolStripMenuItemManuals.Click += new System.EventHandler(this.manualsToolStripMenuItem_Click);
            // 
            // installerManualBEToolStripMenuItem
            // 
            this.installerManualBEToolStripMenuItem.Image = global::WeldaVo.Properties.Resources.Domain_16;
            this.installerManualBEToolStripMenuItem.Name = "installerManualBEToolStripMenuItem";
            this.installerManualBEToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.installerManualBEToolStripMenuItem.Text = "Installer manual (BE)";
            this.installerManualBEToolStripMenuItem.Click += new System.EventHandler(this.manualsInstallerBeToolStripMenuItem_Click);
            // 
            // installerManualNLToolStripMenuItem
            // 
            this.installerManualNLToolStripMenuItem.Image = global::WeldaVo.Properties.Resources.Domain_16;
            this.installerManualNLToolStripMenuItem.Name = "installerManualNLToolStripMenuItem";
            this.installerManualNLToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.installerManualNLToolStripMenuItem.Text = "Installer manual (NL)";
            this.installerManualNLToolStripMenuItem.Click += new System.EventHandler(this.manualsInstallerNlToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = global::WeldaVo.Properties.Resources.Question_mark_16;
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItemHelp.Text = "Help PDF file";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = global::WeldaVo.Properties.Resources.update_icon;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(181, 6);
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Image = global::WeldaVo.Properties.Resources.NornetixLogo_O2;
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItemAbout.Text = "About";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "dnt";
            this.saveFileDialog1.Filter = "DNT files|*.dnt";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "dnt";
            this.openFileDialog1.Filter = "DNT files|*.dnt";
            // 
            // FormNetworkTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 607);
            this.Controls.Add(this.splitContainerNetworkTree);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "FormNetworkTree";
            this.Text = "Nornetix Network Tool";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormNetworkTree_Load);
            this.splitContainerNetworkTree.Panel1.ResumeLayout(false);
            this.splitContainerNetworkTree.Panel1.PerformLayout();
            this.splitContainerNetworkTree.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNetworkTree)).EndInit();
            this.splitContainerNetworkTree.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
