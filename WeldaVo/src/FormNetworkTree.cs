/*
 * Shows the devices of a network either as a parent/child tree or as a flat numbered list, colours
 * each entry by its worst error code, and fills the right-hand panel with the selected device's
 * details. All device work (full scan, single refresh, identification, installer mode) runs on the
 * one backgroundWorker1 field, which is replaced for every job; its IsBusy flag is the only guard
 * against overlapping jobs. Network snapshots are saved and loaded with BinaryFormatter, and
 * software updates are checked through NAppUpdate's UpdateManager on separate threads. On load the
 * form first decides between online and offline, then starts the update check, then opens any file
 * passed to the constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Net;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NAppUpdate.Framework;
using NAppUpdate.Framework.Sources;
using WeldaVo;

namespace WeldaVo
{
    public partial class FormNetworkTree : Form
    {
        /// <summary>
        /// Signatures that setButtonHealth and addComponentDetailsCallback use to call themselves
        /// again through Invoke when they are reached from a non-UI thread.
        /// </summary>
        private delegate void SetIntCallback(int value1);
        private delegate void SetUserControlCallback(UserControlDefault ucd);
        /// <summary>
        /// The initial instance is never started, so IsBusy is false until the first job; every
        /// later job builds a fresh worker, and handlers attached to an older instance stay with
        /// that instance.
        /// </summary>
        private BackgroundWorker backgroundWorker1 = new BackgroundWorker();
        /// <summary>
        /// Holds node tags (strings) for identification requests that arrive while the worker is
        /// busy. It is a non-generic Queue, so Dequeue returns object; the string cast happens in
        /// backgroundWorker1_DoWork_Visualise.
        /// </summary>
        private Queue visualisationQueue = new Queue();
        /// <summary>
        /// -1 when no refresh is running, 0 during a full network scan, and the component's node
        /// number during a single-component refresh; read by other code through
        /// getRefreshingComponentNodeNumber.
        /// </summary>
        private int refreshingComponentNodeNumber = -1;
        /// <summary>
        /// true means hierarchical tree, false means flat list; it picks which rebuild method runs
        /// and how selectTreeNodeByTag turns a tag into a node.
        /// </summary>
        private bool treeview = true;
        /// <summary>
        /// Only stored and returned here, through setTabPosition and getTabPosition.
        /// </summary>
        private int tabPosition = 0;
        /// <summary>
        /// Written only by enableForOnline (true) and disableForOffline (false).
        /// </summary>
        private bool online = false;
        /// <summary>
        /// Set from the service login dialog: Yes gives true, OK gives false.
        /// </summary>
        private bool serviceReadonly = false;
        /// <summary>
        /// When non-empty, this file is opened at the very end of FormNetworkTree_Load.
        /// </summary>
        public string openWithPath = "";
        /// <summary>
        /// Shared by both update entry points: true only for the menu-triggered check, which is the
        /// only case that reports "up to date" and connection errors.
        /// </summary>
        private bool manualUpdate = false;
        /// <summary>
        /// The child forms below are cached and rebuilt only when null or already disposed, so a
        /// second click brings the existing window forward.
        /// </summary>
        private FormAboutBox aboutBox;
        private FormHealth formHealth;
        private FormOverview formOverview;
        public FormSaveInformation formSaveInformation;
        /// <summary>
        /// Feed location and credentials for every update check; initCheckForUpdates passes them to
        /// a new FtpSource, and CheckForUpdateProcess applies them again to the current source.
        /// </summary>
        private string feedUrl = "ftp://203.0.113.10/SoftwareUpdates/NornetixNetworkTool/update.xml";
        private string username = "<ftp-username>";
        private string password = "<ftp-password>";

        /// <summary>
        /// Keeps the path so that Load can open it after the online or offline setup is done.
        /// </summary>
        public FormNetworkTree(string path)
        {
            InitializeComponent();
            openWithPath = path;
        }

        public FormNetworkTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Online only when the driver reports a connection and the network list is not empty. Then
        /// the controls are enabled, the tree is built, installer mode is reset, and identification
        /// is cleared with tag "-1". Any other case leaves the form offline with device actions
        /// disabled. Either way the splash screen is closed.
        /// </summary>
        private void FormNetworkTree_Load(object sender, EventArgs e)
        {
            if (ClassComponents.isConnected() && ClassComponents.getNetworkList().Count != 0)
            {
                Program.splash.setlabelStatusDlg("Building tree");
                Program.splash.setprogressbarDlg(90);

                this.enableForOnline();

                this.setTreeViewComponents();
                
                // Installer mode starts off, and the flag, the toolbar button and the menu item
                // are set together so all three agree.
                ClassComponents.installer = false;
                toolStripButtonInst.Checked = false;
                toolStripMenuItemInst.Checked = false;

                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1 = new BackgroundWorker();
                    backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_Visualise);
                    // "-1" is the tag sent when no particular node is meant; the identification
                    // toggle sends the same value when it is switched off.
                    backgroundWorker1.RunWorkerAsync("-1");
                }

                // Identification is available for every master kind except the one compared here;
                // enableButtonsDuringRefresh and enableForOnline repeat the same test.
                toolStripButtonIdentification.Enabled = (ClassComponents.getKindOfMaster() != "NornetixBox Silent");
                toolStripMenuItemIdentification.Enabled = (ClassComponents.getKindOfMaster() != "NornetixBox Silent");

                Program.splash.setlabelStatusDlg("Finished");
                Program.splash = SplashScreen.Current;
                Program.splash.CloseSplashScreen();
                this.BringToFront();
            }
            else
            {
                Program.splash.setlabelStatusDlg("No connection found!");
                this.disableForOffline(false);
                Program.splash = SplashScreen.Current;
                Program.splash.CloseSplashScreen();
                this.BringToFront();
            }

            // Starts a separate thread, so a slow update server does not hold up the form.
            this.checkForUpdates();

            // Runs last, so the disableForOffline(true) call inside the loader overrides whatever
            // state the online or offline branch set above.
            if (openWithPath != "")
            {
                openNornetixNetworkToolFile(openWithPath);
            }
        }

        #region Events
        /// <summary>
        /// In tree view it searches depth-first from the root; a tag that is not found gives null
        /// and clears the selection. In list view the tag is read as a 1-based position, so "3"
        /// selects Nodes[2]. A non-numeric or out-of-range tag throws, and the catch then selects
        /// the first node. Setting SelectedNode raises AfterSelect, which loads that node's
        /// details. Callers only call this after at least one node has been added.
        /// </summary>
        public void selectTreeNodeByTag(string tag)
        {
            try
            {
                if (treeview)
                {
                    treeViewComponents.SelectedNode = findTreeNodeRecursive(treeViewComponents.Nodes[0], tag);
                }
                else
                {
                    treeViewComponents.SelectedNode = treeViewComponents.Nodes[int.Parse(tag) - 1];
                }
            }
            catch (Exception)
            {
                treeViewComponents.SelectedNode = treeViewComponents.Nodes[0];
            }
        }

        /// <summary>
        /// Fires for every selection, including ones made in code, so every rebuild that re-selects
        /// a node also reloads its details.
        /// </summary>
        private void treeViewComponents_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeViewComponents.SelectedNode != null)
            {
                // Builds the detail view for the selected node's tag; the result comes back to the
                // panel through whatever ClassComponents does with this form.
                ClassComponents.createComponentClass(this, treeViewComponents.SelectedNode.Tag.ToString());

                // While identification is on, each new selection is also sent to the device. A
                // selection made while the worker is busy is queued rather than dropped.
                if (toolStripButtonIdentification.Checked)
                {
                    if (!backgroundWorker1.IsBusy)
                    {
                        backgroundWorker1 = new BackgroundWorker();
                        backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_Visualise);
                        // Attaching the queue-draining handler here lets selections queued during
                        // this job start one after another.
                        backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted_CheckQueueForVisualisation);
                        backgroundWorker1.RunWorkerAsync(treeViewComponents.SelectedNode.Tag.ToString());
                    }
                    else
                    {
                        visualisationQueue.Enqueue(treeViewComponents.SelectedNode.Tag.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list as one top-level node per component, labelled "number - name", with
        /// the node number as its tag. The highest error code seen across all components goes to
        /// setButtonHealth. maxHealthState starts at -1, so an empty list shows the neutral button.
        /// Example: codes "1", "3" and "2" on one component colour that node with the error colour,
        /// and the button shows ERROR.
        /// </summary>
        private void setFlatViewComponents()
        {
            // Captured before Clear, because clearing the nodes removes the selection.
            string selectedTag = "";

            if (treeViewComponents.SelectedNode != null)
            {
                selectedTag = treeViewComponents.SelectedNode.Tag.ToString();
            }
            
            treeViewComponents.Nodes.Clear();

            List<ClassComponentsInterface> components = ClassComponents.getComponents();

            int maxHealthState = -1;

            for (int i = 0; i < components.Count; i++)
            {
                // create node
                TreeNode node = new TreeNode(components[i].getNodenumber() + " - " + components[i].getComponentName());
                node.Tag = components[i].getNodenumber();

                // check component health and set color of node
                int maxErrorCode = 0;
                // Each error is a string array whose first element is its severity; int.Parse
                // throws FormatException if that element is not numeric.
                List<string[]> errors = components[i].getErrors();

                if (errors.Count != 0)
                {
                    for (int k = 0; k < errors.Count; k++)
                    {
                        if (int.Parse(errors[k][0]) > maxErrorCode)
                        {
                            maxErrorCode = int.Parse(errors[k][0]);
                        }
                    }
                }

                // Code 0 keeps the default colour. Codes above 3 also leave the node uncoloured
                // but still raise maxHealthState, and setButtonHealth shows such values as the
                // neutral default.
                switch (maxErrorCode)
                {
                    case 0: break;
                    case 1: node.BackColor = Constants.color_info; break;
                    case 2: node.BackColor = Constants.color_warning; break;
                    case 3: node.BackColor = Constants.color_error; break;
                }

                if (maxErrorCode > maxHealthState)
                {
                    maxHealthState = maxErrorCode;
                }

                // add node to childform
                treeViewComponents.Nodes.Add(node);
            }
            
            if (components.Count != 0)
            {
                this.treeViewComponents.ExpandAll();

                // Unlike the tree builder there is no default tag here, so a list built with
                // nothing selected before stays unselected.
                if (selectedTag != "")
                {
                    this.selectTreeNodeByTag(selectedTag);
                }
            }

            this.setButtonHealth(maxHealthState);
        }

        /// <summary>
        /// The first component always becomes the single root. Each later one is hung under the
        /// existing node whose tag equals its getParent value. A parent must appear earlier in the
        /// list to be found; otherwise the child goes directly under the root. Health colouring and
        /// the network-wide maximum work as in setFlatViewComponents.
        /// </summary>
        private void setTreeViewComponents()
        {
            string selectedTag = "";

            if (treeViewComponents.SelectedNode != null)
            {
                selectedTag = treeViewComponents.SelectedNode.Tag.ToString();
            }
            else
            {
                // With nothing selected, the node tagged "1" is chosen; its AfterSelect then loads
                // its details.
                selectedTag = "1";
            }

            treeViewComponents.Nodes.Clear();

            List<ClassComponentsInterface> components = ClassComponents.getComponents();

            int maxHealthState = -1;

            if (components.Count != 0)
            {
                // Tree labels put the name first and the number in brackets, while list labels put
                // the number first.
                TreeNode node = new TreeNode(components[0].getComponentName() + " (" + components[0].getNodenumber() + ")");
                node.Tag = components[0].getNodenumber();

                // check component health and set color of node
                int maxErrorCode = 0;
                List<string[]> errors = components[0].getErrors();

                if (errors.Count != 0)
                {
                    for (int k = 0; k < errors.Count; k++)
                    {
                        if (int.Parse(errors[k][0]) > maxErrorCode)
                        {
                            maxErrorCode = int.Parse(errors[k][0]);
                        }
                    }
                }

                switch (maxErrorCode)
                {
                    case 0: break;
                    case 1: node.BackColor = Constants.color_info; break;
                    case 2: node.BackColor = Constants.color_warning; break;
                    case 3: node.BackColor = Constants.color_error; break;
                }

                if (maxErrorCode > maxHealthState)
                {
                    maxHealthState = maxErrorCode;
                }

                // add node to childform
                treeViewComponents.Nodes.Add(node);
                
                // Starts at 1 because component 0 is already the root.
                for (int i = 1; i < components.Count; i++)
                {
                    // get parent node
                    TreeNode treeParent = findTreeNodeRecursive(treeViewComponents.Nodes[0], components[i].getParent());

                    // create node
                    node = new TreeNode(components[i].getComponentName() + " (" + components[i].getNodenumber() + ")");
                    node.Tag = components[i].getNodenumber();

                    // check component health and set color of node
                    maxErrorCode = 0;
                    errors = components[i].getErrors();

                    if (errors.Count != 0)
                    {
                        for ( int k = 0; k < errors.Count; k++)
                        {
                            if (int.Parse(errors[k][0]) > maxErrorCode)
                            {
                                maxErrorCode = int.Parse(errors[k][0]);
                            }
                        }
                    }
                    
                    switch (maxErrorCode)
                    {
                        case 0: break;
                        case 1: node.BackColor = Constants.color_info; break;
                        case 2: node.BackColor = Constants.color_warning; break;
                        case 3: node.BackColor = Constants.color_error; break;
                    }

                    if (maxErrorCode > maxHealthState)
                    {
                        maxHealthState = maxErrorCode;
                    }

                    // add node to childform
                    if (treeParent == null)
                    {
                        treeViewComponents.Nodes[0].Nodes.Add(node);
                    }
                    else
                    {
                        treeParent.Nodes.Add(node);
                    }
                }

                this.treeViewComponents.ExpandAll();

                // Always true here because of the "1" default, so a non-empty tree always ends
                // with a selection.
                if (selectedTag != "")
                {
                    this.selectTreeNodeByTag(selectedTag);
                }
            }

            this.setButtonHealth(maxHealthState);
        }

        /// <summary>
        /// Pre-order depth-first search that returns the first node whose Tag text equals the given
        /// tag, or null. Every node visited must have a non-null Tag, or the ToString call throws.
        /// </summary>
        private TreeNode findTreeNodeRecursive(TreeNode oParentNode, string tag)
        {
            if (oParentNode.Tag.ToString() == tag) return oParentNode;

            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                TreeNode oResultNode = findTreeNodeRecursive(oSubNode, tag);
                if (oResultNode != null) return oResultNode;
            }
            return null;
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls; the argument is the boxed
        /// service-mode flag, and the scan result replaces the shared component list.
        /// </summary>
        private void backgroundWorker1_DoWork_RefreshAllComponents(object sender, DoWorkEventArgs e)
        {
            List<ClassComponentsInterface> newComponents = ClassComponents.scanCompleteNetwork((bool)e.Argument);
            ClassComponents.updateComponentsList(newComponents);
        }

        /// <summary>
        /// The argument is the object[] built in refreshComponent_Click: the component first, then
        /// the service-mode flag.
        /// </summary>
        public void backgroundWorker1_DoWork_RefreshComponent(object sender, DoWorkEventArgs e)
        {
            ClassComponents.refreshComponent((ClassComponentsInterface)(((object[])e.Argument)[0]), (bool)(((object[])e.Argument)[1]));
        }

        /// <summary>
        /// Shared completion handler for full and single refreshes, so both end the same way. The
        /// form goes online, the marker resets to -1, the current view is rebuilt and the buttons
        /// come back. An empty result then switches to offline and empties the detail panel.
        /// enableForOnline comes first so that the empty-result case ends offline.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted_RefreshComponent(object sender, RunWorkerCompletedEventArgs e)
        {
            this.enableForOnline();

            this.refreshingComponentNodeNumber = -1;

            if (treeview)
            {
                setTreeViewComponents();
            }
            else
            {
                this.setFlatViewComponents();
            }
            this.enableButtonsDuringRefresh(true);

            if (ClassComponents.getComponents().Count == 0)
            {
                this.disableForOffline(false);
                this.splitContainerNetworkTree.Panel2.Controls.Clear();
            }

            // Set here because refreshComponent_Click disables the refresh button separately from
            // enableButtonsDuringRefresh.
            this.toolStripButtonRefresh.Enabled = true;
            this.toolStripMenuItemRefresh.Enabled = true;
            this.toolStripButtonRefresh.Image = global::WeldaVo.Properties.Resources.icon_refresh;
        }

        private void backgroundWorker1_DoWork_Inst(object sender, DoWorkEventArgs e)
        {
            // By this time installerMode_Click has already flipped the checkbox, so the new state
            // is what gets copied.
            ClassComponents.installer = this.toolStripButtonInst.Checked;
        }

        private void backgroundWorker1_DoWork_Visualise(object sender, DoWorkEventArgs e)
        {
            // Sends the tag to identification; "-1" means no specific node.
            ClassComponents.visualiseComponent((string)e.Argument);
        }

        /// <summary>
        /// Takes one queued tag per completion and attaches itself to the new worker, so queued
        /// tags run in first-in-first-out order. Example: A starts, then B and C are selected while
        /// busy, giving queue [B, C]; A's completion starts B, and B's completion starts C. Workers
        /// started by other handlers lack this handler, so tags queued behind them wait for the
        /// next selection.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted_CheckQueueForVisualisation(object sender, RunWorkerCompletedEventArgs e)
        {
            if(visualisationQueue.Count!=0 && !backgroundWorker1.IsBusy)
            {
                backgroundWorker1 = new BackgroundWorker();
                backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_Visualise);
                backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted_CheckQueueForVisualisation);
                backgroundWorker1.RunWorkerAsync(visualisationQueue.Dequeue());
            }
        }

        /// <summary>
        /// Flips the view mode, keeps the menu item and toolbar button text and icon in step, then
        /// rebuilds with the matching builder; each builder keeps the previous selection where it
        /// can.
        /// </summary>
        private void flatViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeview)
            {
                this.treeview = false;
                this.toolStripMenuItemChangeView.Text = "Change to Tree view";
                this.toolStripMenuItemChangeView.Image = global::WeldaVo.Properties.Resources.icon_tree;
                this.toolStripButtonTreeList.Text = "Change to Tree view";
                this.toolStripButtonTreeList.Image = global::WeldaVo.Properties.Resources.icon_tree;
                this.setFlatViewComponents();
            }
            else
            {
                this.treeview = true;
                this.toolStripMenuItemChangeView.Text = "Change to List view";
                this.toolStripMenuItemChangeView.Image = global::WeldaVo.Properties.Resources.icon_list;
                this.toolStripButtonTreeList.Text = "Change to List view";
                this.toolStripButtonTreeList.Image = global::WeldaVo.Properties.Resources.icon_list;
                this.setTreeViewComponents();
            }
        }

        private void buttonHealth_Click(object sender, EventArgs e)
        {
            if (formHealth == null || formHealth.IsDisposed)
            {
                // A new health form receives the component list current at creation time; an
                // existing, undisposed form is shown again as it is.
                this.formHealth = new FormHealth(this, ClassComponents.getComponents());
            }
            formHealth.Visible = true;
            formHealth.BringToFront();
        }

        private void formSaveInformation_Click(object sender, EventArgs e)
        {
            if (formSaveInformation == null || formSaveInformation.IsDisposed)
            {
                // The first argument is false here and true in the print handler. A still-open
                // form made by either handler is reused as it is, so the argument only counts when
                // the form is created.
                this.formSaveInformation = new FormSaveInformation(false, "-1");
            }

            formSaveInformation.Visible = true;
            formSaveInformation.BringToFront();
        }

        private void formPrintInformation_Click(object sender, EventArgs e)
        {
            if (formSaveInformation == null || formSaveInformation.IsDisposed)
            {
                // Same as the save handler except for the first constructor argument.
                this.formSaveInformation = new FormSaveInformation(true, "-1");
            }

            formSaveInformation.Visible = true;
            formSaveInformation.BringToFront();
        }
        
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (aboutBox == null || aboutBox.IsDisposed)
            {
                aboutBox = new FormAboutBox();
            }

            aboutBox.Visible = true;
            aboutBox.BringToFront();
        }

        private void manualsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the system's default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/gh");
        }

        private void manualsInstallerNlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.installer-nl.example/");
        }

        private void manualsInstallerBeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.installer-be.example/");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposing goes through the Dispose override below, which disconnects the driver
            // first.
            this.Dispose();
        }

        /// <summary>
        /// Ignored while any worker job runs. When there is no connection it tries to connect, and
        /// a failure shows a warning and starts nothing. When already connected it first locks the
        /// settings on the detail control. It then marks a full refresh (marker 0), disables the
        /// action buttons, swaps in the busy icon and starts the scan.
        /// backgroundWorker1_RunWorkerCompleted_RefreshComponent undoes all of this.
        /// </summary>
        private void refreshComponents_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                if (!ClassComponents.isConnected())
                {
                    if (!ClassComponents.connectToDriver())
                    {
                        MessageBox.Show("Could not connect to Nornetix device!", "Connection failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    if (this.splitContainerNetworkTree.Panel2.Controls.Count > 0)
                    {
                        // Assumes the first control in Panel2 is the detail control placed there
                        // by addComponentDetailsCallback; any other control type makes the cast
                        // throw.
                        UserControlDefault ucd = (UserControlDefault)this.splitContainerNetworkTree.Panel2.Controls[0];
                        ucd.enableSettings(false, false);
                    }
                }

                this.refreshingComponentNodeNumber = 0;
                this.enableButtonsDuringRefresh(false);
                this.toolStripButtonRefresh.Image = global::WeldaVo.Properties.Resources.icon_refreshing;
                this.backgroundWorker1 = new BackgroundWorker();
                this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_RefreshAllComponents);
                this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted_RefreshComponent);
                // The service flag is read from the menu item, which the service toggle keeps in
                // step with the toolbar button.
                this.backgroundWorker1.RunWorkerAsync(this.toolStripMenuItemService.Checked);
            }
        }

        /// <summary>
        /// Refreshes only the component shown in the detail panel. The sender must be a Button,
        /// whose image switches to the busy icon. The marker is set to that component's node
        /// number, and the worker gets the component together with the service flag. The toolbar
        /// refresh button is disabled here because enableButtonsDuringRefresh does not cover it.
        /// </summary>
        public void refreshComponent_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                ((Button)sender).Image = global::WeldaVo.Properties.Resources.icon_refreshing;

                UserControlDefault ucd = (UserControlDefault)this.splitContainerNetworkTree.Panel2.Controls[0];
                ucd.enableSettings(false, true);

                this.refreshingComponentNodeNumber = int.Parse(ucd.getComponent().getNodenumber());
                this.enableButtonsDuringRefresh(false);
                this.toolStripButtonRefresh.Enabled = false;
                this.backgroundWorker1 = new BackgroundWorker();
                this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_RefreshComponent);
                this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted_RefreshComponent);
                this.backgroundWorker1.RunWorkerAsync(new object[] { ucd.getComponent(), this.toolStripMenuItemService.Checked });
            }
        }

        /// <summary>
        /// The button stays disabled with "Scanning..." once a connection is made; it is restored
        /// only when the connection attempt failed.
        /// </summary>
        private void buttonInitialScanNetwork_Click(object sender, EventArgs e)
        {
            this.buttonInitialScanNetwork.Text = "Scanning...";
            this.buttonInitialScanNetwork.Enabled = false;
            this.refreshComponents_Click(sender, e);
            if (!ClassComponents.isConnected())
            {
                this.buttonInitialScanNetwork.Text = "Scan network";
                this.buttonInitialScanNetwork.Enabled = true;
            }
        }

        /// <summary>
        /// Ignored while the worker is busy. It flips both checkmarks together, then copies the new
        /// state into ClassComponents on a worker thread.
        /// </summary>
        private void installerMode_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                if (this.toolStripButtonInst.Checked)
                {
                    this.toolStripButtonInst.Checked = false;
                    this.toolStripMenuItemInst.Checked = false;
                }
                else
                {
                    this.toolStripButtonInst.Checked = true;
                    this.toolStripMenuItemInst.Checked = true;
                }

                this.backgroundWorker1 = new BackgroundWorker();
                this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_Inst);
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Switching off sends "-1". Switching on sends the selected node's tag, or "-1" if nothing
        /// is selected. No completion handler is attached, so this job never drains
        /// visualisationQueue.
        /// </summary>
        private void toolStripButtonIdentification_Click(object sender, EventArgs e)
        {
            if (!this.backgroundWorker1.IsBusy)
            {
                string nodenumber = "-1";

                if (this.toolStripButtonIdentification.Checked)
                {
                    nodenumber = "-1";
                    this.toolStripButtonIdentification.Checked = false;
                    this.toolStripMenuItemIdentification.Checked = false;
                }
                else
                {
                    if (treeViewComponents.SelectedNode != null)
                    {
                        nodenumber = treeViewComponents.SelectedNode.Tag.ToString();
                    }

                    this.toolStripButtonIdentification.Checked = true;
                    this.toolStripMenuItemIdentification.Checked = true;
                }
                this.backgroundWorker1 = new BackgroundWorker();
                this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork_Visualise);
                this.backgroundWorker1.RunWorkerAsync(nodenumber);
            }
        }

        private void toolStripButtonService_Click(object sender, EventArgs e)
        {
            // Switching service mode off needs no login; it only rebuilds the selected node's
            // details.
            if (this.toolStripButtonService.Checked)
            {
                this.toolStripButtonService.Checked = false;
                this.toolStripMenuItemService.Checked = false;
                if (treeViewComponents.SelectedNode != null)
                {
                    ClassComponents.createComponentClass(this, treeViewComponents.SelectedNode.Tag.ToString());
                }
            }
            else
            {
                // Switching it on needs the login dialog: OK gives full service access and Yes
                // gives read-only access. Any other result leaves service mode off and changes
                // nothing.
                FormServiceLogin fsl = new FormServiceLogin();
                DialogResult dr = fsl.ShowDialog();
                if (dr == DialogResult.OK || dr == DialogResult.Yes)
                {
                    if (dr == DialogResult.Yes)
                    {
                        serviceReadonly = true;
                    }
                    else
                    {
                        serviceReadonly = false;
                    }
                    this.toolStripButtonService.Checked = true;
                    this.toolStripMenuItemService.Checked = true;

                    // Called after the checkmarks are set, so the full scan runs in service mode.
                    // The scan is asynchronous, so the details below are rebuilt before it
                    // finishes.
                    this.refreshComponents_Click(null, null);

                    if (treeViewComponents.SelectedNode != null)
                    {
                        ClassComponents.createComponentClass(this, treeViewComponents.SelectedNode.Tag.ToString());
                    }
                }
            }
        }

        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is expected in the application's start-up folder; a missing file
                // or a failing Process.Start both end in the error box.
                String file = Application.StartupPath + @"\Nornetix Network Tool.pdf";
                Process.Start(@file);
            }
            catch(Exception)
            {
                MessageBox.Show("Error while opening help file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void toolStripMenuItemNetworkOverview_Click(object sender, EventArgs e)
        {
            if (this.formOverview == null || this.formOverview.IsDisposed)
            {
                // As with the health form, the component list is given only when the form is
                // created.
                this.formOverview = new FormOverview(this, ClassComponents.getComponents());
            }
            this.formOverview.Visible = true;
            this.formOverview.BringToFront();
        }

        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            // The suggested name holds a timestamp in the form two-digit year, month, day, a dash,
            // then 24-hour hours, minutes and seconds, so successive saves get distinct names.
            this.saveFileDialog1.FileName = "NornetixNetwork_" + DateTime.Now.ToString("yyMMdd-HHmmss") + ".dnt";

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The snapshot holds everything openNornetixNetworkToolFile restores:
                    // components, network list, master kind and the service flag.
                    SaveObject so = new SaveObject();
                    so.components = ClassComponents.getComponents();
                    so.networkList = ClassComponents.getNetworkList();
                    so.kindOfMaster = ClassComponents.getKindOfMaster();
                    so.serviceChecked = this.toolStripButtonService.Checked;

                    Stream file = File.Create(this.saveFileDialog1.FileName);
                    BinaryFormatter bin = new BinaryFormatter();
                    bin.Serialize(file, so);
                    file.Close();
                }
                catch(Exception ex)
                {
                    MessageBox.Show("An error has happend during saving: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void openNetworkFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Checked again after the dialog because the loader itself does not test whether
                // the file exists.
                if (File.Exists(this.openFileDialog1.FileName))
                {
                    openNornetixNetworkToolFile(this.openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Public so that Load can open a file given to the constructor. Only ".dnt" files are
        /// accepted, compared case-insensitively. The snapshot replaces the component list, network
        /// list and master kind, and sets both service checkmarks. The form then switches to
        /// offline mode with saved-file viewing allowed, and the tree is rebuilt. Any exception,
        /// from reading or from deserializing, is shown in full and leaves the current state as it
        /// was.
        /// </summary>
        public void openNornetixNetworkToolFile(string path)
        {
            try
            {
                string extension = Path.GetExtension(path).ToLower();

                if (Path.GetExtension(path).ToLower() == ".dnt")
                {
                    Stream file = File.OpenRead(path);
                    BinaryFormatter bin = new BinaryFormatter();
                    // The binder must be set before Deserialize for it to take part in resolving
                    // types.
                    bin.Binder = new GUI.SaveObjectBinder();
                    SaveObject so = (SaveObject)bin.Deserialize(file);
                    file.Close();

                    // The shared lists are replaced only after deserialization has fully
                    // succeeded, so a broken file changes nothing.
                    ClassComponents.updateComponentsList(so.components);
                    ClassComponents.setNetworkList(so.networkList);
                    ClassComponents.setKindOfMaster(so.kindOfMaster);
                    this.toolStripButtonService.Checked = so.serviceChecked;
                    this.toolStripMenuItemService.Checked = so.serviceChecked;

                    // Device actions stay disabled while save, PDF, views and health stay usable,
                    // and the title shows OFFLINE.
                    this.disableForOffline(true);
                    this.setTreeViewComponents();
                }
                else
                {
                    MessageBox.Show("Only DNT-files can be opened.\n" + path, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error has happend during opening: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Locks or unlocks the actions that must not start while a worker job runs. Identification
        /// also needs a master kind that supports it. The refresh button, the view toggle and the
        /// overview windows are not touched here.
        /// </summary>
        public void enableButtonsDuringRefresh(bool enable)
        {
            this.toolStripButtonService.Enabled = enable;
            this.toolStripMenuItemService.Enabled = enable;
            this.toolStripButtonInst.Enabled = enable;
            this.toolStripMenuItemInst.Enabled = enable;
            this.toolStripButtonIdentification.Enabled = enable && ClassComponents.getKindOfMaster() != "NornetixBox Silent";
            this.toolStripMenuItemIdentification.Enabled = enable && ClassComponents.getKindOfMaster() != "NornetixBox Silent";
            this.toolStripButtonSave.Enabled = enable;
            this.toolStripMenuItemSave.Enabled = enable;
            this.toolStripButtonSavePdf.Enabled = enable;
            this.toolStripMenuItemSavePdf.Enabled = enable;
            this.toolStripButtonPrint.Enabled = enable;
            this.toolStripMenuItemPrint.Enabled = enable;
            this.openNetworkFileToolStripMenuItem.Enabled = enable;
        }

        /// <summary>
        /// Always disables device-only actions. The argument decides whether the network views and
        /// exports stay usable: true after a saved file is loaded, false when there is nothing to
        /// show.
        /// </summary>
        private void disableForOffline(bool savedFileLoaded)
        {
            this.toolStripButtonService.Enabled = false;
            this.toolStripMenuItemService.Enabled = false;
            this.toolStripButtonInst.Enabled = false;
            this.toolStripMenuItemInst.Enabled = false;
            this.toolStripButtonIdentification.Enabled = false;
            this.toolStripMenuItemIdentification.Enabled = false;
            // Refresh stays enabled offline so that refreshComponents_Click can try
            // connectToDriver again.
            this.toolStripButtonRefresh.Enabled = true;
            this.toolStripMenuItemRefresh.Enabled = true;

            if (savedFileLoaded == true)
            {
                this.toolStripButtonSavePdf.Enabled = true;
                this.toolStripMenuItemSavePdf.Enabled = true;
                this.toolStripMenuItemSave.Enabled = true;
                this.toolStripButtonSave.Enabled = true;
                this.toolStripMenuItemPrint.Enabled = true;
                this.toolStripButtonPrint.Enabled = true;
                this.toolStripButtonTreeList.Enabled = true;
                this.toolStripMenuItemChangeView.Enabled = true;
                this.toolStripButtonNetworkOverview.Enabled = true;
                this.toolStripMenuItemNetworkOverview.Enabled = true;
                this.buttonHealth.Enabled = true;
                this.toolStripButtonNetworkHealthOverview.Enabled = true;
                this.toolStripMenuItemNetworkHealthOverview.Enabled = true;
            }
            else
            {
                this.toolStripMenuItemSave.Enabled = false;
                this.toolStripButtonSave.Enabled = false;
                this.toolStripButtonSavePdf.Enabled = false;
                this.toolStripMenuItemSavePdf.Enabled = false;
                this.toolStripMenuItemPrint.Enabled = false;
                this.toolStripButtonPrint.Enabled = false;
                this.toolStripButtonTreeList.Enabled = false;
                this.toolStripMenuItemChangeView.Enabled = false;
                this.toolStripButtonNetworkOverview.Enabled = false;
                this.toolStripMenuItemNetworkOverview.Enabled = false;
                this.buttonHealth.Enabled = false;
                this.toolStripButtonNetworkHealthOverview.Enabled = false;
                this.toolStripMenuItemNetworkHealthOverview.Enabled = false;
            }

            this.Text = "Nornetix Network Tool - OFFLINE";
            this.online = false;
        }

        /// <summary>
        /// Enables every action; identification again depends on the master kind. It also resets
        /// the title and marks the form online.
        /// </summary>
        private void enableForOnline()
        {
            this.toolStripButtonService.Enabled = true;
            this.toolStripMenuItemService.Enabled = true;
            this.toolStripButtonInst.Enabled = true;
            this.toolStripMenuItemInst.Enabled = true;
            this.toolStripButtonIdentification.Enabled = (ClassComponents.getKindOfMaster() != "NornetixBox Silent");
            this.toolStripMenuItemIdentification.Enabled = (ClassComponents.getKindOfMaster() != "NornetixBox Silent");
            this.toolStripButtonRefresh.Enabled = true;
            this.toolStripMenuItemRefresh.Enabled = true;
            this.toolStripButtonSave.Enabled = true;
            this.toolStripMenuItemSave.Enabled = true;
            this.toolStripButtonSavePdf.Enabled = true;
            this.toolStripMenuItemSavePdf.Enabled = true;
            this.toolStripButtonPrint.Enabled = true;
            this.toolStripMenuItemPrint.Enabled = true;
            this.toolStripButtonTreeList.Enabled = true;
            this.toolStripMenuItemChangeView.Enabled = true;
            this.toolStripButtonNetworkOverview.Enabled = true;
            this.toolStripMenuItemNetworkOverview.Enabled = true;
            this.buttonHealth.Enabled = true;
            this.toolStripButtonNetworkHealthOverview.Enabled = true;
            this.toolStripMenuItemNetworkHealthOverview.Enabled = true;

            this.Text = "Nornetix Network Tool";
            this.online = true;
        }

        public bool isOnline()
        {
            return this.online;
        }

        public bool getService()
        {
            // Reads the toolbar button; every handler that changes service mode sets the menu item
            // to the same value.
            return this.toolStripButtonService.Checked;
        }

        public bool getServiceReadonly()
        {
            return this.serviceReadonly;
        }

        public int getTabPosition()
        {
            return this.tabPosition;
        }

        public void setTabPosition(int tabPosition)
        {
            this.tabPosition = tabPosition;
        }

        public int getRefreshingComponentNodeNumber()
        {
            return this.refreshingComponentNodeNumber;
        }

        /// <summary>
        /// Calls from a non-UI thread are sent back to the UI thread with Invoke, which blocks the
        /// caller until the swap is done. On the UI thread the panel is emptied, which also removes
        /// the offline label and scan button, and the new detail control fills it.
        /// </summary>
        public void addComponentDetailsCallback(UserControlDefault ucd)
        {
            if (this.splitContainerNetworkTree.Panel2.InvokeRequired)
            {
                SetUserControlCallback d = new SetUserControlCallback(addComponentDetailsCallback);
                this.Invoke(d, new object[] { ucd });
            }
            else
            {
                this.splitContainerNetworkTree.Panel2.Controls.Clear();
                this.splitContainerNetworkTree.Panel2.Controls.Add(ucd);
                this.splitContainerNetworkTree.Panel2.Controls[0].Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Marshals to the UI thread the same way, then maps the health level to colour and text: 0
        /// is OK, 1 INFO, 2 WARNING and 3 ERROR. Anything else, including the -1 that the builders
        /// pass for an empty network, shows the neutral "Network Health".
        /// </summary>
        public void setButtonHealth(int healthState)
        {
            if (buttonHealth.InvokeRequired)
            {
                SetIntCallback d = new SetIntCallback(setButtonHealth);
                this.Invoke(d, new object[] { healthState });
            }
            else
            {
                Color c;
                string s;

                switch (healthState)
                {
                    case 0: c = Constants.color_ok; s = "Network Health: OK"; break;
                    case 1: c = Constants.color_info; s = "Network Health: INFO"; break;
                    case 2: c = Constants.color_warning; s = "Network Health: WARNING"; break;
                    case 3: c = Constants.color_error; s = "Network Health: ERROR"; break;
                    default: c = Constants.color_none; s = "Network Health"; break;
                }

                this.buttonHealth.BackColor = c;
                this.buttonHealth.Text = s;
            }
        }
        #endregion

        #region Software updates

        /// <summary>
        /// Configures the singleton UpdateManager: the FTP source, a temporary folder under the
        /// user's roaming application data, the running executable's file name and the updater
        /// process name. It then calls ReinstateIfRestarted to recover an update that was
        /// interrupted by a restart. This runs at the start of every check, so the settings are
        /// applied again each time.
        /// </summary>
        public void initCheckForUpdates()
        {
            UpdateManager UpdManager = UpdateManager.Instance;
            UpdManager.UpdateSource = new FtpSource(feedUrl, username, password);
            UpdManager.Config.TempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"NornetixNetworkTool\Updates");
            UpdManager.Config.UpdateExecutableName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            UpdManager.Config.UpdateProcessName = "NornetixUpdateProcess";
            UpdManager.ReinstateIfRestarted();
        }

        public void checkForUpdates()
        {
            // Cleared before starting the thread; the thread reads the field later, so a manual
            // check started at the same moment can change what this one reports.
            manualUpdate = false;
            Thread t = new Thread(new ThreadStart(CheckForUpdateProcess));
            t.Start();
        }

        public void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            manualUpdate = true;
            Thread t = new Thread(new ThreadStart(CheckForUpdateProcess));
            t.Start();
        }

        /// <summary>
        /// Runs on its own thread and returns at once if the feed address is empty. An existing
        /// FtpSource gets the current feed and credentials again; any other source type is replaced
        /// by a new FtpSource that is used only for this check.
        /// </summary>
        public void CheckForUpdateProcess()
        {
            initCheckForUpdates();

            // Verify settings
            if (string.IsNullOrEmpty(feedUrl)) return;
            

            // Get current source & make sure it's an FtpSource
            IUpdateSource src = UpdateManager.Instance.UpdateSource;
            if (src is FtpSource)
            {
                // Update feed url just in case what we have set is different
                ((FtpSource)src).FeedUrl = feedUrl;
                ((FtpSource)src).Username = username;
                ((FtpSource)src).Password = password;
                CheckForUpdates(src);
            }
            else
            {
                // Create FtpSource with the configured username/password
                src = new FtpSource(feedUrl, username, password);
                CheckForUpdates(src);
            }
        }

        /// <summary>
        /// Acts on the manager's state. NotChecked runs the check. Prepared jumps straight to the
        /// install prompt. AfterRestart announces the new version. Every other state falls through
        /// to the availability test, so a second check reports the earlier result again. A check
        /// that fails reports only when it was manual, is not an NAppUpdateException and the form
        /// is visible; WebException gets a connection message. While the manager is working, only a
        /// "busy" message is shown.
        /// </summary>
        private void CheckForUpdates(IUpdateSource source)
        {
            UpdateManager UpdManager = UpdateManager.Instance;
            if (!UpdManager.IsWorking)
            {
                // Check for updates
                if (UpdManager.State == UpdateManager.UpdateProcessState.NotChecked)
                {
                    try { UpdManager.CheckForUpdates(source); }
                    catch (Exception e)
                    {
                        if (manualUpdate && !(e is NAppUpdateException) && this.Visible)
                        {
                            if (e is WebException)
                            {
                                MessageBox.Show("No connection with update server.\nCheck your internet connection.", "Software Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(e.Message.ToString(), "Software Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        return;
                    }
                }
                else if (UpdManager.State == UpdateManager.UpdateProcessState.Prepared)
                {
                    OnPrepareUpdatesCompleted(null);
                    return;
                }
                else if (UpdManager.State == UpdateManager.UpdateProcessState.AfterRestart)
                {
                    if (this.Visible)
                    {
                        MessageBox.Show("Nornetix Network Tool is updated to version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "!", "Software Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }

                if (UpdManager.UpdatesAvailable == 0)
                {
                    if (manualUpdate)
                    {
                        MessageBox.Show("Nornetix Network Tool is up to date!", "Software Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Available updates are offered only while the form is visible; Yes starts the
                    // download asynchronously, and OnPrepareUpdatesCompleted runs when it
                    // finishes.
                    if (this.Visible)
                    {
                        DialogResult dialogResult = MessageBox.Show("Updates are available to your Nornetix Network Tool software!\nDo you want to download it now?\n(you can always do this the next time or in the menu 'Help'>'Check for updates')",
                        "Software updates available", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                        if (dialogResult == DialogResult.Yes)
                        {
                            UpdManager.BeginPrepareUpdates(OnPrepareUpdatesCompleted, null);
                        }
                    }
                }
            }
            else
                // Busy updating
                MessageBox.Show("Nornetix Network Tool is currently checking for updates! \nCheck again in a few minutes.", "Software Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// asyncResult is null when called directly for the Prepared state, and then there is no
        /// download result to end. Otherwise EndInvoke throws any error from preparation, which is
        /// reported and stops the install. Answering No leaves the updates prepared, and OnClosing
        /// applies them when the form closes.
        /// </summary>
        private void OnPrepareUpdatesCompleted(IAsyncResult asyncResult)
        {
            if (asyncResult != null)
            {
                try { ((NAppUpdate.Framework.Common.UpdateProcessAsyncResult)asyncResult).EndInvoke(); }
                catch (Exception e)
                {
                    MessageBox.Show(string.Format("Updates preperation failed. Check the feed and try again.{0}{1}", Environment.NewLine, e), "Software update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            UpdateManager UpdManager = UpdateManager.Instance;
            DialogResult dialogResult = MessageBox.Show("Updates are ready to install. Application will restart after installation.\nDo you wish to install them now? \n\nNote: If you choose not to install now, Nornetix Network Tool will update when you close it.",
                "Software updates ready", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (dialogResult != DialogResult.Yes) return; // the updates will applied the next time the application is closed

            try { UpdManager.ApplyUpdates(true, true, false); }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error while trying to install software updates:{0}{1}", Environment.NewLine, e), "Software update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Closing app
        /// <summary>
        /// Hiding the window first makes every update check that tests Visible stay silent from now
        /// on. If updates are prepared, the running work is aborted and the code waits for it to
        /// stop before applying them. CleanUp runs in every case.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.Visible = false;
            base.OnClosing(e);

            UpdateManager UpdManager = UpdateManager.Instance;
            if (UpdManager.State == UpdateManager.UpdateProcessState.Prepared)
            {
                UpdateManager.Instance.Abort();
                // Busy-waits on IsWorking, since Abort returns before the manager has finished
                // reverting.
                do
                {
                    // wait until all changes are reverted, this could be finished already before the
                    // user had the chance to answer yes or no
                }
                while (UpdateManager.Instance.IsWorking);

                UpdateManager.Instance.ApplyUpdates(false);
            }

            // Cleanup
            UpdateManager.Instance.CleanUp();
        }
        #endregion

        /// <summary>
        /// Disconnects the driver before the designer components are released, and only when
        /// connected. The Exit menu comes here directly through Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ClassComponents.isConnected())
            {
                ClassComponents.disconnectDriver();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
