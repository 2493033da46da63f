/*
 * Shows network communication state: a left panel with one collapsible group per RF unit, drawing
 * its signal chain to node 1, and a right panel of counts, RF and wired statistics and
 * communication errors. Redraws go through refreshRfStats, which hides both panels behind a
 * message and, unless it is waiting for initial statistics or a pass is already running, starts a
 * BackgroundWorker whose DoWork runs refreshRfStatsComponents on the UI thread. That rebuild
 * zeroes and fills the counter fields and homeId, which RunWorkerCompleted reads to fill the right
 * panel before showing both panels. The static expandRfNode map keeps each group's expanded state
 * across rebuilds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeldaVo.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using System.Drawing;

namespace WeldaVo.GUI {
    /// <summary>
    /// This is the communication screen. The left panel shows one RF group per radio unit with its
    /// signal chain to node 1. The right panel shows counts, RF and wired statistics, and the
    /// communication errors.
    /// </summary>
    public class UserControlChildCommunication : UserControlBase {

        /// <summary>
        /// These counters are written by refreshRfStatsComponents and read by RunWorkerCompleted,
        /// both on the UI thread.
        /// </summary>
        private int numberOfNetworkComponents;
        /// <summary>
        /// Counts the RF units of the current pass. Besides feeding the RF label, a zero here hides
        /// the RF statistics group in RunWorkerCompleted and makes the rebuild add the "No RF
        /// components" placeholder to the left panel.
        /// </summary>
        private int numberOfRfComponents;
        /// <summary>
        /// Counts the wired units of the current pass. A zero hides the wired statistics group in
        /// RunWorkerCompleted, and its no-connection label then keeps whatever text it showed last.
        /// </summary>
        private int numberOfWiredComponents;
        private int numberOfVirtualComponents;

        /// <summary>
        /// RF units whose NetworkStatus is Warning, shown on the "Bad connection" line of the RF
        /// statistics group.
        /// </summary>
        private int numberOfRfBadConnection;
        /// <summary>
        /// RF units whose NetworkStatus is Error, shown on the RF "No connection" line. A unit has
        /// one status, so it never counts both here and in numberOfRfBadConnection.
        /// </summary>
        private int numberOfRfNoConnection;
        /// <summary>
        /// RF units whose hopNode is not -1, shown on the "RF repeating" line. This count does not
        /// depend on status, so a unit can be counted here and also in one of the two counters
        /// above.
        /// </summary>
        private int numverOfRfRepeatingComponents;

        /// <summary>
        /// Wired units whose NetworkStatus is Error. A wired unit with Warning status adds to no
        /// counter, because the wired branch of the rebuild checks only for Error.
        /// </summary>
        private int numberOfWiredNoConnection;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Right-hand layout control, docked in the split container's second panel. Its root is
        /// layoutControlGroupOverallStatistics, and RunWorkerCompleted wraps every statistics
        /// update in its BeginUpdate and EndUpdate.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlCommunicationInfo;
        /// <summary>
        /// Root group of the right panel. refreshRfStats sets it to Never while loading, and
        /// RunWorkerCompleted sets it back to Always before filling its groups.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOverallStatistics;
        /// <summary>
        /// Holds both panels: Panel1 gets the RF chain layout and Panel2 the statistics layout,
        /// with a fixed splitter at 780 px. It is hidden together with the statistics during every
        /// load and shown again by RunWorkerCompleted.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Left-hand layout control that refreshRfStatsComponents clears and fills again on each
        /// pass. SaveViewSettings searches its Items by name, so the node-number names of the
        /// groups it holds must stay as createRfStatisticGroup sets them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlRfStatisticComponents;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRfStatisticComponents;
        private DevExpress.XtraEditors.LabelControl labelControlNumberOfWiredComponents;
        private DevExpress.XtraEditors.LabelControl labelControlNumberOfAllComponents;
        private DevExpress.XtraEditors.LabelControl labelControlNumberOfRfComponents;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNetworkStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfRfComponents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfComponents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberOfWiredComponents;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl labelControlWiredNoConnection;
        private DevExpress.XtraEditors.LabelControl labelControlRfNoConnection;
        private DevExpress.XtraEditors.LabelControl labelControlRfLowRssi;
        private DevExpress.XtraEditors.LabelControl labelControlRfHomeId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRfStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRfHomeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRfLowRssi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRfNoConnection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWiredStatistics;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWiredNoConnection;
        private DevExpress.XtraEditors.LabelControl labelControlRfRepeaterpoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRfRepeaterpoints;
        /// <summary>
        /// Message label placed directly on this control beside the split container. Its text
        /// switches between the waiting and the loading message, SizeChanged keeps it centred while
        /// visible, and RunWorkerCompleted hides it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlInitialUpdateInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRfComponents;
        /// <summary>
        /// Lists one item per communication error. RunWorkerCompleted disposes and rebuilds its
        /// items on each pass, colours its border after the highest error priority found, and hides
        /// it when no such error exists.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHealth;

        /// <summary>
        /// This is static, so the expanded state per node number is shared by every instance and
        /// outlives this control. Entries are only added in createRfStatisticGroup, defaulting to
        /// true. SaveViewSettings only overwrites keys that already exist.
        /// </summary>
        protected static Dictionary<int, bool> expandRfNode = new Dictionary<int, bool>();
        /// <summary>
        /// Replaced by a new instance at the start of each pass, so the IsBusy check in
        /// refreshRfStats always looks at the latest pass. Before the first pass this instance has
        /// no handlers, and its IsBusy reports false.
        /// </summary>
        private BackgroundWorker refreshInfoWorker = new BackgroundWorker();
        /// <summary>
        /// Shows "N/A" until an RF unit has supplied a HomeID.
        /// </summary>
        private string homeId = "N/A";

        /// <summary>
        /// The main window passed to the base class supplies the images, the error colours and the
        /// last-update display that the rest of this class uses. Construction itself triggers the
        /// first redraw, so no outside call is needed to fill the screen.
        /// </summary>
        public UserControlChildCommunication(Main main) : base(main) {
            // Must run first, since refreshRfStats below reads, moves and hides the controls it
            // creates.
            InitializeComponent();

            // Node 1 is the unit drawn at the right end of every RF chain on this screen.
            selectedComponent = Components.Network.Instance.Component(1);

            // On an online network without initial RF statistics this only shows the waiting
            // message; the screen then fills on a later ActionProgress or
            // RefreshSelectedComponentGui call that finds data ready.
            refreshRfStats();
        }

        /// <summary>
        /// Receives action notifications. Only the action type and the started flag are looked at,
        /// so a finished RfStats action redraws whether success is true or false, and for whichever
        /// node it reports.
        /// </summary>
        public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting) {
            // An exception thrown while starting the redraw stays inside this method and does not
            // reach the caller that reports the progress.
            try {
                // Only the end of an RfStats action (actionStarted false) redraws. Start
                // notifications and other action types are ignored.
                if(actionType == Constants_DNT.ActionType.RfStats && !actionStarted) {
                    // Redraws from the statistics the network now holds; a new worker pass starts
                    // here only if none is running.
                    this.refreshRfStats();
                }
            } catch(Exception e1) {
                //no error handling
            }
        }

        /// <summary>
        /// Copies each RF group's expanded state into expandRfNode, so that the next rebuild
        /// restores it.
        /// </summary>
        public override void SaveViewSettings() {
            // An exception anywhere in the loop stops it at that node; the states already written
            // stay written.
            try {
                // Walks the network's current node numbers, not expandRfNode's keys. Nodes that
                // have left the network keep their stored state in the map and get it back if they
                // return and are drawn again.
                foreach(int i in Components.Network.Instance.Components.Keys) {
                    // Only nodes that were drawn as RF groups have an entry, since
                    // createRfStatisticGroup adds it; wired and virtual nodes are skipped here.
                    if(expandRfNode.ContainsKey(i)) {
                        // The lookup depends on each group's Name being the node number as text,
                        // as set in createRfStatisticGroup. If a node has an entry but no group on
                        // screen, the cast yields null. The exception then ends the loop, and the
                        // remaining nodes keep their stored state.
                        LayoutControlGroup groupRfStats = (this.layoutControlRfStatisticComponents.Items.FindByName(i.ToString()) as LayoutControlGroup);
                        expandRfNode[i] = groupRfStats.Expanded;
                    }
                }
            } catch(Exception e1) {
                // no error handling
            }
        }

        /// <summary>
        /// Asks the network for fresh RF statistics without touching the screen itself.
        /// </summary>
        public override void RefreshSelectedComponentInfo() {
            // This only asks the network for new statistics. The screen is redrawn when
            // ActionProgress reports the RfStats action finished, or through
            // RefreshSelectedComponentGui.
            Components.Network.Instance.RefreshRfStats();
        }

        /// <summary>
        /// Redraws from the statistics the network already holds, without requesting new ones.
        /// </summary>
        public override void RefreshSelectedComponentGui() {
            this.refreshRfStats();
        }

        /// <summary>
        /// Either shows why there is nothing to display yet, or hides the panels and starts a
        /// rebuild pass.
        /// </summary>
        public void refreshRfStats() {

            // In offline mode the initial-update check is skipped, so the stored statistics are
            // drawn even if no RF update has run yet.
            if(!Components.Network.Instance.IsInitialRfStatsUpdated && !Components.Network.Instance.OfflineMode) {
                // Passes DateTime.MinValue while nothing current is shown. The real timestamp is
                // passed only at the end of RunWorkerCompleted, once drawing is done.
                this.main.LastInfoUpdate(default(DateTime));

                // This text appears only while the network is online and has no initial RF
                // statistics yet; the label stays visible until a pass through the other branch
                // completes.
                labelControlInitialUpdateInfo.Text = "Communication info is available after initial info update...";
                labelControlInitialUpdateInfo.Visible = true;
                // Centres the message using integer division. For a width of 959, a label width of
                // 405 and a height of 624, the message goes to (479 - 202, 312) = (277, 312).
                labelControlInitialUpdateInfo.Location = new Point((this.Width / 2) - (this.labelControlInitialUpdateInfo.Width / 2), (this.Size.Height / 2));

                // The statistics and the split container stay hidden until RunWorkerCompleted
                // shows them. On this branch that happens only after a later call reaches the else
                // branch and its pass completes.
                this.layoutControlGroupOverallStatistics.Visibility = LayoutVisibility.Never;
                this.splitContainerControl1.Visible = false;

            } else {

                // As in the waiting branch, the shown update time is cleared while the panels are
                // being rebuilt, so the time never describes a half-drawn screen.
                this.main.LastInfoUpdate(default(DateTime));

                // Replaces the waiting message once data is ready; the label stays visible until
                // RunWorkerCompleted hides it.
                labelControlInitialUpdateInfo.Text = "Loading communication info.  Please wait...";
                labelControlInitialUpdateInfo.Visible = true;
                // Same centring as the waiting branch, so the label is placed correctly even if it
                // was hidden or moved before.
                labelControlInitialUpdateInfo.Location = new Point((this.Width / 2) - (this.labelControlInitialUpdateInfo.Width / 2), (this.Size.Height / 2));

                // Hiding both panels before the rebuild keeps the half-built RF panel and the
                // stale statistics out of view during the pass.
                this.layoutControlGroupOverallStatistics.Visibility = LayoutVisibility.Never;
                this.splitContainerControl1.Visible = false;

                // While a previous pass is still running, a call only resets the message and hides
                // both panels. The running pass's RunWorkerCompleted shows them again. No second
                // pass is queued, so data that changes during a running pass appears only on the
                // next call.
                if(!refreshInfoWorker.IsBusy) {
                    // A fresh BackgroundWorker is created for every pass, so each instance has its
                    // DoWork and RunWorkerCompleted handlers attached exactly once. Adding the
                    // handlers again to the same worker would run the rebuild and the completion
                    // once per attachment.
                    refreshInfoWorker = new BackgroundWorker();
                    // DoWork does no work of its own off the UI thread; it only hands the rebuild
                    // over, as refreshRfStats_DoWork shows.
                    refreshInfoWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.refreshRfStats_DoWork);
                    // RunWorkerCompleted fills the right panel from the counters and homeId that
                    // the rebuild leaves behind in the fields.
                    refreshInfoWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.refreshRfStats_RunWorkerCompleted);
                    // Returns at once; the rebuild and then the completion handler follow after
                    // this method has returned.
                    this.refreshInfoWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Nothing is passed back through e.Result; this pass shares its results with
        /// RunWorkerCompleted only through the counter fields and homeId.
        /// </summary>
        private void refreshRfStats_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // DoWork runs on a pool thread, so the rebuild is marshalled to the UI thread with
            // Invoke. Invoke blocks the worker until refreshRfStatsComponents returns. That is why
            // RunWorkerCompleted always sees finished counters and a fully built RF panel. The
            // worker only defers the rebuild and signals its end; no layout code runs off the UI
            // thread.
            if(this.layoutControlRfStatisticComponents.InvokeRequired) {
                // Invoke rather than BeginInvoke keeps this worker thread waiting for the whole
                // rebuild, which is what orders the rebuild before RunWorkerCompleted.
                this.layoutControlRfStatisticComponents.Invoke(new MethodInvoker(delegate () { refreshRfStatsComponents(); }));
            } else {
                refreshRfStatsComponents();
            }
        }

        /// <summary>
        /// Rebuilds the left panel from the network's component dictionary and recounts all
        /// statistics in the same loop, so panel and counters describe the same snapshot. Example:
        /// three RF units (one Warning through a repeating node, one Error direct, one normal
        /// direct), two wired units with one Error and one virtual unit give All 5, RF 3, wired 2,
        /// bad 1, no connection 1, repeating 1 and wired no connection 1.
        /// </summary>
        private void refreshRfStatsComponents() {
            // The counters accumulate during the loop below, so they are zeroed on every pass.
            // RunWorkerCompleted reads them afterwards.
            this.numberOfNetworkComponents = 0;
            this.numberOfRfComponents = 0;
            this.numberOfWiredComponents = 0;
            this.numberOfVirtualComponents = 0;
            this.numberOfRfBadConnection = 0;
            this.numberOfRfNoConnection = 0;
            this.numverOfRfRepeatingComponents = 0;
            this.numberOfWiredNoConnection = 0;

            // EndUpdate sits in finally so that an exception while building groups cannot leave
            // the layout control locked in update mode.
            this.layoutControlRfStatisticComponents.BeginUpdate();
            try {
                // Every pass rebuilds the RF panel from scratch. This also removes the designer's
                // labelControl1 item on the first pass.
                this.layoutControlRfStatisticComponents.Clear();
                // All per-unit groups are nested in this one top-level group, in the order in
                // which the network's dictionary enumerates its components.
                LayoutControlGroup RfComponents = this.layoutControlRfStatisticComponents.AddGroup();
                RfComponents.Text = "RF components";

                // The "All" total counts RF and wired units only; virtual units are counted
                // separately.
                foreach(KeyValuePair<int, InterfaceComponentsV2> kvp in Components.Network.Instance.Components) {
                    // Communication types other than Rf, Wired and Virtual match no case: they add
                    // to no counter and get no group on the left panel.
                    switch(kvp.Value.Communication) {
                        case Constants.Communication.Rf:
                            // The group is built before this unit's counters change. If building
                            // throws, the exception leaves the loop through the finally below,
                            // EndUpdate still runs, and this unit and all later ones stay
                            // uncounted.
                            this.createRfStatisticGroup(RfComponents, kvp.Value);

                            //infoComponents
                            this.numberOfNetworkComponents++;
                            this.numberOfRfComponents++;

                            // Warning counts as a bad connection and Error as no connection. Other
                            // priorities add to neither counter.
                            if(kvp.Value.NetworkStatus == Constants.ErrorPriority.Warning) {
                                this.numberOfRfBadConnection++;
                            }

                            if(kvp.Value.NetworkStatus == Constants.ErrorPriority.Error) {
                                this.numberOfRfNoConnection++;
                            }

                            // A hopNode of -1 means a direct link to node 1. Any other value
                            // counts the unit as reaching node 1 through a repeating node.
                            if(kvp.Value.RfStatistics.hopNode != -1) {
                                this.numverOfRfRepeatingComponents++;
                            }

                            // This is overwritten for each RF unit, so the label shows the HomeID
                            // of the last RF unit enumerated, which can be null. With no RF units,
                            // the previous value stays, but the RF statistics group is hidden
                            // then.
                            this.homeId = kvp.Value.RfStatistics.HomeID;
                            break;
                        // Wired units get no group on the left panel; they show only in the right
                        // panel's counts and error list.
                        case Constants.Communication.Wired:

                            //infoComponents
                            this.numberOfNetworkComponents++;
                            this.numberOfWiredComponents++;

                            if(kvp.Value.NetworkStatus == Constants.ErrorPriority.Error) {
                                this.numberOfWiredNoConnection++;
                            }
                            break;

                        // Virtual units are neither drawn on the left panel nor added to the All
                        // total shown on the right.
                        case Constants.Communication.Virtual:

                            //infoComponents
                            this.numberOfVirtualComponents++;
                            break;
                    }
                }
                // With no RF units, a centred text item keeps the "RF components" group from being
                // empty.
                if(this.numberOfRfComponents == 0) {
                    // The placeholder goes into the RF components group itself, not the panel
                    // root, so the group caption still shows above the text.
                    LayoutControlItem toAdd = RfComponents.AddItem();
                    LabelControl settingsLabel = new LabelControl();
                    settingsLabel.Text = "No RF components in current network.";
                    toAdd.Control = settingsLabel;
                    toAdd.TextVisible = false;
                    // MiddleCenter with TrimClientAreaToControl off lets the item take the group's
                    // full width while the text sits centred in it.
                    toAdd.ControlAlignment = ContentAlignment.MiddleCenter;
                    toAdd.TrimClientAreaToControl = false;
                }

                // This filler takes the space left below the RF group.
                layoutControlRfStatisticComponents.AddItem(new EmptySpaceItem());

            } finally {
                this.layoutControlRfStatisticComponents.EndUpdate();
            }
            // Forces a repaint once the layout is unlocked, so the new groups show without waiting
            // for the next paint cycle.
            this.layoutControlRfStatisticComponents.Refresh();
        }

        /// <summary>
        /// Builds one collapsible group per RF unit. A null HomeID means no RF statistics are
        /// available and gives a text-only group. Otherwise a table chain is drawn: direct, or
        /// through the repeating node given by hopNode.
        /// </summary>
        private void createRfStatisticGroup(LayoutControlGroup RfComponents,  InterfaceComponentsV2 component) {

            // HomeID is the only field checked to choose between the chain layouts and the
            // text-only group; the readings and hopNode are read only when it is non-null.
            if(component.RfStatistics.HomeID != null) {
                // Each call appends one group to the shared RF components group, so the groups
                // appear in the order the enumeration loop calls this method.
                LayoutControlGroup groupRfStats = RfComponents.AddGroup();

                // BeginInit defers the group's layout while its caption, appearance, table and
                // items are set; the finally below ends it.
                groupRfStats.BeginInit();
                try {
                    // The white background image is only set in this branch; text-only groups keep
                    // the default background.
                    groupRfStats.BackgroundImage =  WeldaVo.Properties.Resources.white;
                    groupRfStats.BackgroundImageVisible = true;
                    // The caption is built in steps: this base with the upper-cased type, then an
                    // optional advice suffix from the status, then an optional time suffix. For a
                    // direct unit with Warning status it ends in " => Repeating component is
                    // advised!" followed by the bracketed update time, if one exists.
                    groupRfStats.Text = "RF connection: " + component.Nodenumber + " - " + Constants_DNT.ToText(component.Type).ToUpper();
                    // The name must stay exactly the node number as text. SaveViewSettings finds
                    // the group by it to store the expanded state.
                    groupRfStats.Name = component.Nodenumber.ToString();

                    // Table mode is what makes the RowIndex, ColumnIndex, RowSpan and ColumnSpan
                    // values set on each item below take effect. A hopNode of -1 picks the
                    // five-column direct chain below; any other value picks the nine-column chain
                    // through that node.
                    groupRfStats.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;

                    //EXPAND SETTINGS
                    groupRfStats.ExpandButtonVisible = true;
                    // With the button and double-click both enabled, the user can collapse the
                    // group either way; SaveViewSettings copies that state into expandRfNode
                    // later.
                    groupRfStats.ExpandOnDoubleClick = true;

                    // The stored state is restored when the panel is rebuilt. An unseen node
                    // starts expanded and is registered so that its state can be saved later.
                    if(expandRfNode.ContainsKey(component.Nodenumber)) {
                        // A stored value wins over the default, so a group the user collapsed
                        // before a rebuild comes back collapsed.
                        groupRfStats.Expanded = expandRfNode[component.Nodenumber];
                    } else {
                        // The ContainsKey check just before keeps Add from meeting an existing
                        // key, which would throw.
                        expandRfNode.Add(component.Nodenumber, true);
                        groupRfStats.Expanded = true;
                    }

                    // The status sets the border colour and an advice suffix. For a direct link
                    // the advice is to add a repeating node; for a link through one, it is to move
                    // it.
                    switch(component.NetworkStatus) {
                        case Constants.ErrorPriority.Warning:
                            // Warning and Error turn border blending on with their own border
                            // colour; the default case turns it off and sets no border colour.
                            groupRfStats.AllowBorderColorBlending = true;
                            groupRfStats.AppearanceGroup.BorderColor = System.Drawing.Color.Orange;
                            // White caption text is set for Warning and Error, and black for every
                            // other status.
                            groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.White;

                            if(component.RfStatistics.hopNode == -1) {
                                groupRfStats.Text += " => Repeating component is advised!";
                            } else {
                                groupRfStats.Text += " => Better location of repeating component is advised!";
                            }
                            break;
                        case Constants.ErrorPriority.Error:
                            groupRfStats.AllowBorderColorBlending = true;
                            groupRfStats.AppearanceGroup.BorderColor = System.Drawing.Color.Red;
                            groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.White;

                            if(component.RfStatistics.hopNode == -1) {
                                groupRfStats.Text += " => Repeating component is needed!";
                            } else {
                                groupRfStats.Text += " => Better location of repeating component is needed!";
                            }
                            break;
                        default:
                            groupRfStats.AllowBorderColorBlending = false;
                            groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.Black;
                            break;
                    }

                    // DateTime.MinValue is taken as "never updated" and gets no suffix. Otherwise
                    // the time is shown in 24-hour form, for example 14:05:09.
                    if(component.LastUpdateRfStatistics != DateTime.MinValue) {
                        // The format has 24-hour hours and no date, so a statistic from an earlier
                        // day shows only its time of day.
                        groupRfStats.Text += " (last info update: " + component.LastUpdateRfStatistics.ToString("HH:mm:ss") + ")";
                    }


                    //RF STATISTICS
                    if(component.RfStatistics.hopNode == -1) {
                        // The direct layout uses 5 columns: node image, arrow, reading, arrow,
                        // node 1 image. Widths are 100, 220, 50, AutoSize and 100 px. Rows are 100
                        // px for images and 30 px for captions. Columns[n] and Rows[n] assume
                        // AddColumn and AddRow append in order to an empty table, so the add and
                        // index statements must stay paired.
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[0].Width = 100;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[1].Width = 220;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[2].Width = 50;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.AutoSize;
                        groupRfStats.OptionsTableLayoutGroup.Columns[3].Width = 220;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[4].Width = 100;

                        // Row 0 holds the node images and the reading image; row 1 holds the
                        // captions and the dBm text under them.
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.Absolute;
                        // With rows of 100 and 30 px, the two-row arrows below cover 130 px, the
                        // full height of the chain.
                        groupRfStats.OptionsTableLayoutGroup.Rows[0].Height = 100;
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Rows[1].Height = 30;


                        //component (left)
                        LayoutControlItem componentLeftImage = groupRfStats.AddItem();
                        // Column 0 shows this unit, the left end of the chain.
                        PictureEdit componentLeftImageControl = new PictureEdit();
                        // main picks the picture from the unit's type and subtype; the same call
                        // draws node 1 and the repeating node.
                        componentLeftImageControl.Image = this.main.imageComponentLarge(component.Type, component.Subtype);
                        componentLeftImageControl.Properties.SizeMode = PictureSizeMode.Zoom;
                        componentLeftImageControl.Properties.AllowFocused = false;
                        // Each picture gets an empty menu, so a right-click shows nothing instead
                        // of the editor's own image menu.
                        componentLeftImageControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        componentLeftImage.Control = componentLeftImageControl;
                        componentLeftImage.TextVisible = false;
                        componentLeftImage.OptionsTableLayoutItem.RowIndex = 0;
                        componentLeftImage.OptionsTableLayoutItem.ColumnIndex = 0;

                        // The caption under the unit reads the node number, " - " and the type
                        // text, not upper-cased, unlike the group caption.
                        LayoutControlItem componentLeftText = groupRfStats.AddItem();
                        LabelControl componentLeftTextControl = new LabelControl();
                        componentLeftTextControl.Text = component.Nodenumber + " - " + Constants_DNT.ToText(component.Type);
                        componentLeftTextControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        componentLeftTextControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        // Only this caption sets top vertical alignment; the other captions in
                        // both layouts keep the default.
                        componentLeftTextControl.Appearance.TextOptions.VAlignment = VertAlignment.Top;
                        componentLeftTextControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                        componentLeftTextControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        componentLeftText.Control = componentLeftTextControl;
                        componentLeftText.TextVisible = false;
                        componentLeftText.OptionsTableLayoutItem.RowIndex = 1;
                        componentLeftText.OptionsTableLayoutItem.ColumnIndex = 0;

                        //arrow left
                        LayoutControlItem arrowLeft = groupRfStats.AddItem();
                        // The direct layout draws the long arrow images; the chain through a
                        // repeating node uses the shorter rfStats_arrowleft and rfStats_arrowright
                        // images.
                        PictureEdit arrowLeftControl = new PictureEdit();
                        arrowLeftControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowleft_long;
                        // StretchHorizontal lets the arrow image widen with its column.
                        arrowLeftControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowLeftControl.Properties.AllowFocused = false;
                        arrowLeftControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeftControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeftControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowLeft.Control = arrowLeftControl;
                        arrowLeft.TextVisible = false;
                        arrowLeft.OptionsTableLayoutItem.RowIndex = 0;
                        arrowLeft.OptionsTableLayoutItem.ColumnIndex = 1;
                        // The arrows span both rows so they sit between the images and their
                        // captions.
                        arrowLeft.OptionsTableLayoutItem.RowSpan = 2;

                        //rfStatistics (middle)
                        LayoutControlItem rfStatistics = groupRfStats.AddItem();
                        // Column 2 shows this unit's own reading to node 1, as a picture in row 0
                        // and as text in row 1.
                        PictureEdit rfStatisticsControl = new PictureEdit();
                        // main maps the reading level to a picture; the same call draws every
                        // reading in both layouts.
                        rfStatisticsControl.Image = this.main.imageRfStatistics(component.RfStatistics.rssiLevel);
                        // Squeeze shrinks an image larger than the 50 px column to fit and leaves
                        // a smaller one at its own size.
                        rfStatisticsControl.Properties.SizeMode = PictureSizeMode.Squeeze;
                        rfStatisticsControl.Properties.AllowFocused = false;
                        rfStatisticsControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticsControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticsControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        rfStatistics.Control = rfStatisticsControl;
                        rfStatistics.TextVisible = false;
                        rfStatistics.OptionsTableLayoutItem.RowIndex = 0;
                        rfStatistics.OptionsTableLayoutItem.ColumnIndex = 2;

                        LayoutControlItem rfStatisticsLabel = groupRfStats.AddItem();
                        LabelControl rfStatisticsLabelControl = new LabelControl();
                        // A reading of -999 dBm or lower is shown as "N/A" plus a blank second
                        // line, so both forms take two lines. Because + binds tighter than ?:, the
                        // hex suffix belongs only to the valid-reading branch. For example, -72
                        // gives "-72dBm" and, below it, the hex text in brackets, or an empty line
                        // when the hex text is null or empty.
                        rfStatisticsLabelControl.Text = component.RfStatistics.rssiDBm <= -999 ? "N/A\n " : component.RfStatistics.rssiDBm.ToString() + "dBm" + "\n" + (component.RfStatistics.rssiHex != null && component.RfStatistics.rssiHex != "" ? "(" + component.RfStatistics.rssiHex + ")" : "");
                        rfStatisticsLabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        rfStatisticsLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        rfStatisticsLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticsLabel.Control = rfStatisticsLabelControl;
                        rfStatisticsLabel.TextVisible = false;
                        rfStatisticsLabel.OptionsTableLayoutItem.RowIndex = 1;
                        rfStatisticsLabel.OptionsTableLayoutItem.ColumnIndex = 2;


                        //arrow right
                        LayoutControlItem arrowRight = groupRfStats.AddItem();
                        // The right arrow mirrors the left one around the reading in column 2 and
                        // likewise spans both rows.
                        PictureEdit arrowRightControl = new PictureEdit();
                        arrowRightControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowright_long;
                        arrowRightControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowRightControl.Properties.AllowFocused = false;
                        arrowRightControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRightControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRightControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowRight.Control = arrowRightControl;
                        arrowRight.TextVisible = false;
                        arrowRight.OptionsTableLayoutItem.RowIndex = 0;
                        arrowRight.OptionsTableLayoutItem.ColumnIndex = 3;
                        arrowRight.OptionsTableLayoutItem.RowSpan = 2;

                        //component (right)
                        LayoutControlItem componentRightImage = groupRfStats.AddItem();
                        // Column 4 shows node 1, the right end of the chain, with its caption in
                        // row 1.
                        PictureEdit componentRightImageControl = new PictureEdit();
                        // The right end of every chain is always node 1, read through
                        // Components[1]. This view assumes node 1 is present in the network.
                        componentRightImageControl.Image = this.main.imageComponentLarge(Components.Network.Instance.Components[1].Type, Components.Network.Instance.Components[1].Subtype);
                        componentRightImageControl.Properties.SizeMode = PictureSizeMode.Zoom;
                        componentRightImageControl.Properties.AllowFocused = false;
                        componentRightImageControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        componentRightImage.Control = componentRightImageControl;
                        componentRightImage.TextVisible = false;
                        componentRightImage.OptionsTableLayoutItem.RowIndex = 0;
                        componentRightImage.OptionsTableLayoutItem.ColumnIndex = 4;


                        // The caption uses the Nodenumber stored in the entry found under key 1,
                        // followed by its type text.
                        LayoutControlItem componentRightText = groupRfStats.AddItem();
                        LabelControl componentRightTextControl = new LabelControl();
                        componentRightTextControl.Text = Components.Network.Instance.Components[1].Nodenumber + " - " + Constants_DNT.ToText(Components.Network.Instance.Components[1].Type);
                        componentRightTextControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        componentRightTextControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        componentRightTextControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                        componentRightTextControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        componentRightText.Control = componentRightTextControl;
                        componentRightText.TextVisible = false;
                        componentRightText.OptionsTableLayoutItem.RowIndex = 1;
                        componentRightText.OptionsTableLayoutItem.ColumnIndex = 4;

                    } else {
                        // The layout through a repeating node uses 9 columns: 100, 75, 50, 75,
                        // 100, 75, 50, 75 and 100 px, which is 700 px when column 7 keeps its
                        // width. Column 7 is AutoSize. Rows are 100 px (images), 30 px (captions),
                        // 50 px and AutoSize; rows 2 and 3 hold the direct reading under the
                        // repeating node.
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[0].Width = 100;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[1].Width = 75;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[2].Width = 50;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[3].Width = 75;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[4].Width = 100;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[5].Width = 75;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[6].Width = 50;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.AutoSize;
                        groupRfStats.OptionsTableLayoutGroup.Columns[7].Width = 75;
                        groupRfStats.OptionsTableLayoutGroup.AddColumn().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Columns[8].Width = 100;

                        // Rows 0 and 1 hold the upper chain and its captions; rows 2 and 3 hold
                        // the lower direct path drawn by the dotted arrows.
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Rows[0].Height = 100;
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Rows[1].Height = 30;
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.Absolute;
                        groupRfStats.OptionsTableLayoutGroup.Rows[2].Height = 50;
                        groupRfStats.OptionsTableLayoutGroup.AddRow().SizeType = System.Windows.Forms.SizeType.AutoSize;
                        groupRfStats.OptionsTableLayoutGroup.Rows[3].Height = 30;


                        //component (left)
                        LayoutControlItem componentLeftImage = groupRfStats.AddItem();
                        // Column 0 again shows this unit at the left end.
                        PictureEdit componentLeftImageControl = new PictureEdit();
                        componentLeftImageControl.Image = this.main.imageComponentLarge(component.Type, component.Subtype);
                        componentLeftImageControl.Properties.SizeMode = PictureSizeMode.Zoom;
                        componentLeftImageControl.Properties.AllowFocused = false;
                        componentLeftImageControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        componentLeftImage.Control = componentLeftImageControl;
                        componentLeftImage.TextVisible = false;
                        componentLeftImage.OptionsTableLayoutItem.RowIndex = 0;
                        componentLeftImage.OptionsTableLayoutItem.ColumnIndex = 0;

                        LayoutControlItem componentLeftText = groupRfStats.AddItem();
                        LabelControl componentLeftTextControl = new LabelControl();
                        // Same caption text as in the direct layout, but without the top
                        // alignment.
                        componentLeftTextControl.Text = component.Nodenumber + " - " + Constants_DNT.ToText(component.Type);
                        componentLeftTextControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        componentLeftTextControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        componentLeftTextControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                        componentLeftTextControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        componentLeftText.Control = componentLeftTextControl;
                        componentLeftText.TextVisible = false;
                        componentLeftText.OptionsTableLayoutItem.RowIndex = 1;
                        componentLeftText.OptionsTableLayoutItem.ColumnIndex = 0;

                        //arrow left
                        LayoutControlItem arrowLeft = groupRfStats.AddItem();
                        PictureEdit arrowLeftControl = new PictureEdit();
                        // Shorter arrow images than in the direct layout, matching the 75 px arrow
                        // columns here.
                        arrowLeftControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowleft;
                        arrowLeftControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowLeftControl.Properties.AllowFocused = false;
                        arrowLeftControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeftControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeftControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowLeft.Control = arrowLeftControl;
                        arrowLeft.TextVisible = false;
                        arrowLeft.OptionsTableLayoutItem.RowIndex = 0;
                        arrowLeft.OptionsTableLayoutItem.ColumnIndex = 1;
                        arrowLeft.OptionsTableLayoutItem.RowSpan = 2;

                        //rfStatistics 1 (middle)
                        LayoutControlItem rfStatistics = groupRfStats.AddItem();
                        // Column 2 shows the link from this unit to the repeating node.
                        PictureEdit rfStatisticControl = new PictureEdit();
                        // The level for this link comes from the HopNode fields of this unit's own
                        // statistics, not from the repeating node.
                        rfStatisticControl.Image = this.main.imageRfStatistics(component.RfStatistics.rssiLevelHopNode);
                        rfStatisticControl.Properties.SizeMode = PictureSizeMode.Squeeze;
                        rfStatisticControl.Properties.AllowFocused = false;
                        rfStatisticControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        rfStatistics.Control = rfStatisticControl;
                        rfStatistics.TextVisible = false;
                        rfStatistics.OptionsTableLayoutItem.RowIndex = 0;
                        rfStatistics.OptionsTableLayoutItem.ColumnIndex = 2;

                        LayoutControlItem rfStatisticsLabel = groupRfStats.AddItem();
                        LabelControl rfStatisticLabelControl = new LabelControl();
                        // Same format and -999 rule as the direct reading, applied to
                        // rssiDBmHopNode and rssiHexHopNode. For example, -999 gives "N/A" and a
                        // blank second line.
                        rfStatisticLabelControl.Text = component.RfStatistics.rssiDBmHopNode <= -999 ? "N/A\n " : component.RfStatistics.rssiDBmHopNode.ToString() + "dBm" + "\n" + (component.RfStatistics.rssiHexHopNode != null && component.RfStatistics.rssiHexHopNode != "" ? "(" + component.RfStatistics.rssiHexHopNode + ")" : "");
                        rfStatisticLabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        rfStatisticLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        rfStatisticLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatisticsLabel.Control = rfStatisticLabelControl;
                        rfStatisticsLabel.TextVisible = false;
                        rfStatisticsLabel.OptionsTableLayoutItem.RowIndex = 1;
                        rfStatisticsLabel.OptionsTableLayoutItem.ColumnIndex = 2;

                        //arrow right
                        LayoutControlItem arrowRight = groupRfStats.AddItem();
                        PictureEdit arrowRightControl = new PictureEdit();
                        arrowRightControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowright;
                        arrowRightControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowRightControl.Properties.AllowFocused = false;
                        arrowRightControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRightControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRightControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowRight.Control = arrowRightControl;
                        arrowRight.TextVisible = false;
                        arrowRight.OptionsTableLayoutItem.RowIndex = 0;
                        arrowRight.OptionsTableLayoutItem.ColumnIndex = 3;
                        arrowRight.OptionsTableLayoutItem.RowSpan = 2;

                        //component (middle)
                        LayoutControlItem componentMiddleImage = groupRfStats.AddItem();
                        // Column 4 shows the repeating node in the middle of the upper chain, with
                        // its caption in row 1.
                        PictureEdit componentMiddleImageControl = new PictureEdit();
                        // hopNode must name a node that Network.Instance.Component can resolve.
                        // Its image, caption and reading are all read from that node.
                        componentMiddleImageControl.Image = this.main.imageComponentLarge(Components.Network.Instance.Component(component.RfStatistics.hopNode).Type, Components.Network.Instance.Component(component.RfStatistics.hopNode).Subtype);
                        componentMiddleImageControl.Properties.SizeMode = PictureSizeMode.Zoom;
                        componentMiddleImageControl.Properties.AllowFocused = false;
                        componentMiddleImageControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        componentMiddleImage.Control = componentMiddleImageControl;
                        componentMiddleImage.TextVisible = false;
                        componentMiddleImage.OptionsTableLayoutItem.RowIndex = 0;
                        componentMiddleImage.OptionsTableLayoutItem.ColumnIndex = 4;

                        LayoutControlItem componentMiddleText = groupRfStats.AddItem();
                        LabelControl componentMiddleTextControl = new LabelControl();
                        // The caption is built from the repeating node's own Nodenumber and type
                        // as Component returns it.
                        componentMiddleTextControl.Text = Components.Network.Instance.Component(component.RfStatistics.hopNode).Nodenumber + " - " + Constants_DNT.ToText(Components.Network.Instance.Component(component.RfStatistics.hopNode).Type);
                        componentMiddleTextControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        componentMiddleTextControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        componentMiddleTextControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                        componentMiddleTextControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        componentMiddleText.Control = componentMiddleTextControl;
                        componentMiddleText.TextVisible = false;
                        componentMiddleText.OptionsTableLayoutItem.RowIndex = 1;
                        componentMiddleText.OptionsTableLayoutItem.ColumnIndex = 4;

                        //arrow left 2
                        LayoutControlItem arrowLeft2 = groupRfStats.AddItem();
                        // Columns 5 to 7 repeat the arrow, reading, arrow pattern for the second
                        // hop, from the repeating node to node 1.
                        PictureEdit arrowLeft2Control = new PictureEdit();
                        arrowLeft2Control.Image =  WeldaVo.Properties.Resources.rfStats_arrowleft;
                        arrowLeft2Control.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowLeft2Control.Properties.AllowFocused = false;
                        arrowLeft2Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeft2Control.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowLeft2Control.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowLeft2.Control = arrowLeft2Control;
                        arrowLeft2.TextVisible = false;
                        arrowLeft2.OptionsTableLayoutItem.RowIndex = 0;
                        arrowLeft2.OptionsTableLayoutItem.ColumnIndex = 5;
                        arrowLeft2.OptionsTableLayoutItem.RowSpan = 2;

                        //rfStatistics 2 (right)
                        LayoutControlItem rfStatistics2 = groupRfStats.AddItem();
                        PictureEdit rfStatistics2Control = new PictureEdit();
                        // This reading is the repeating node's own rssiLevel, its link to node 1,
                        // not a field of this unit.
                        rfStatistics2Control.Image = main.imageRfStatistics(Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiLevel);
                        rfStatistics2Control.Properties.SizeMode = PictureSizeMode.Squeeze;
                        rfStatistics2Control.Properties.AllowFocused = false;
                        rfStatistics2Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics2Control.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics2Control.Properties.ContextMenuStrip = new ContextMenuStrip();
                        rfStatistics2.Control = rfStatistics2Control;
                        rfStatistics2.TextVisible = false;
                        rfStatistics2.OptionsTableLayoutItem.RowIndex = 0;
                        rfStatistics2.OptionsTableLayoutItem.ColumnIndex = 6;

                        LayoutControlItem rfStatistics2Label = groupRfStats.AddItem();
                        LabelControl rfStatistics2LabelControl = new LabelControl();
                        // Same format as the other readings, taken from the repeating node's
                        // rssiDBm and rssiHex; the node is looked up again for every field it
                        // reads.
                        rfStatistics2LabelControl.Text = Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiDBm <= -999 ? "N/A\n " : Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiDBm.ToString() + "dBm" + "\n" + (Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiHex != null && Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiHex != "" ? "(" + Components.Network.Instance.Component(component.RfStatistics.hopNode).RfStatistics.rssiHex + ")" : "");
                        rfStatistics2LabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        rfStatistics2LabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        rfStatistics2LabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics2Label.Control = rfStatistics2LabelControl;
                        rfStatistics2Label.TextVisible = false;
                        rfStatistics2Label.OptionsTableLayoutItem.RowIndex = 1;
                        rfStatistics2Label.OptionsTableLayoutItem.ColumnIndex = 6;


                        //arrow right 2
                        LayoutControlItem arrowRight2 = groupRfStats.AddItem();
                        PictureEdit arrowRight2Control = new PictureEdit();
                        arrowRight2Control.Image =  WeldaVo.Properties.Resources.rfStats_arrowright;
                        arrowRight2Control.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowRight2Control.Properties.AllowFocused = false;
                        arrowRight2Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRight2Control.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowRight2Control.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowRight2.Control = arrowRight2Control;
                        arrowRight2.TextVisible = false;
                        arrowRight2.OptionsTableLayoutItem.RowIndex = 0;
                        arrowRight2.OptionsTableLayoutItem.ColumnIndex = 7;
                        arrowRight2.OptionsTableLayoutItem.RowSpan = 2;

                        //component (right)
                        LayoutControlItem componentRightImage = groupRfStats.AddItem();
                        PictureEdit componentRightImageControl = new PictureEdit();
                        // Column 8 shows node 1 at the right end, read through Components[1] as in
                        // the direct layout.
                        componentRightImageControl.Image = main.imageComponentLarge(Components.Network.Instance.Components[1].Type, Components.Network.Instance.Components[1].Subtype);
                        componentRightImageControl.Properties.SizeMode = PictureSizeMode.Zoom;
                        componentRightImageControl.Properties.AllowFocused = false;
                        componentRightImageControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        componentRightImage.Control = componentRightImageControl;
                        componentRightImage.TextVisible = false;
                        componentRightImage.OptionsTableLayoutItem.RowIndex = 0;
                        componentRightImage.OptionsTableLayoutItem.ColumnIndex = 8;

                        LayoutControlItem componentRightText = groupRfStats.AddItem();
                        LabelControl componentRightTextControl = new LabelControl();
                        componentRightTextControl.Text = Components.Network.Instance.Components[1].Nodenumber + " - " + Constants_DNT.ToText(Components.Network.Instance.Components[1].Type);
                        componentRightTextControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        componentRightTextControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        componentRightTextControl.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
                        componentRightTextControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        componentRightText.Control = componentRightTextControl;
                        componentRightText.TextVisible = false;
                        componentRightText.OptionsTableLayoutItem.RowIndex = 1;
                        componentRightText.OptionsTableLayoutItem.ColumnIndex = 8;

                        //arrow upLeft
                        LayoutControlItem arrowUpLeft = groupRfStats.AddItem();
                        // The two dotted arrows under the upper chain draw this unit's direct path
                        // to node 1, with its reading between them.
                        PictureEdit arrowUpLeftControl = new PictureEdit();
                        arrowUpLeftControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowUpLeft_dotted;
                        arrowUpLeftControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowUpLeftControl.Properties.AllowFocused = false;
                        arrowUpLeftControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowUpLeftControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowUpLeftControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowUpLeft.Control = arrowUpLeftControl;
                        arrowUpLeft.TextVisible = false;
                        arrowUpLeft.OptionsTableLayoutItem.RowIndex = 2;
                        arrowUpLeft.OptionsTableLayoutItem.ColumnIndex = 0;
                        arrowUpLeft.OptionsTableLayoutItem.RowSpan = 2;
                        // Both dotted arrows span rows 2 and 3 and four columns each: columns 0 to
                        // 3 here, 5 to 8 below. Together they frame the reading in column 4 under
                        // the repeating node.
                        arrowUpLeft.OptionsTableLayoutItem.ColumnSpan = 4;

                        //rfStatistics 3 (under)
                        LayoutControlItem rfStatistics3 = groupRfStats.AddItem();
                        PictureEdit rfStatistics3Control = new PictureEdit();
                        // Column 4, row 2 shows this unit's own reading to node 1, the same values
                        // the direct layout draws in its middle column.
                        rfStatistics3Control.Image = main.imageRfStatistics(component.RfStatistics.rssiLevel);
                        rfStatistics3Control.Properties.SizeMode = PictureSizeMode.Squeeze;
                        rfStatistics3Control.Properties.AllowFocused = false;
                        rfStatistics3Control.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics3Control.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics3Control.Properties.ContextMenuStrip = new ContextMenuStrip();
                        rfStatistics3.Control = rfStatistics3Control;
                        rfStatistics3.TextVisible = false;
                        rfStatistics3.OptionsTableLayoutItem.RowIndex = 2;
                        rfStatistics3.OptionsTableLayoutItem.ColumnIndex = 4;

                        LayoutControlItem rfStatistics3Label = groupRfStats.AddItem();
                        LabelControl rfStatistics3LabelControl = new LabelControl();
                        // Same text rules as the direct layout's reading, placed in row 3 under
                        // the picture.
                        rfStatistics3LabelControl.Text = component.RfStatistics.rssiDBm <= -999 ? "N/A\n " : component.RfStatistics.rssiDBm.ToString() + "dBm" + "\n" + (component.RfStatistics.rssiHex != null && component.RfStatistics.rssiHex != "" ? "(" + component.RfStatistics.rssiHex + ")" : "");
                        rfStatistics3LabelControl.AutoSizeMode = LabelAutoSizeMode.Vertical;
                        rfStatistics3LabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        rfStatistics3LabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        rfStatistics3Label.Control = rfStatistics3LabelControl;
                        rfStatistics3Label.TextVisible = false;
                        rfStatistics3Label.OptionsTableLayoutItem.RowIndex = 3;
                        rfStatistics3Label.OptionsTableLayoutItem.ColumnIndex = 4;


                        //arrow upRight
                        LayoutControlItem arrowUpRight = groupRfStats.AddItem();
                        // Second dotted arrow, from column 5 across to column 8, under the second
                        // hop of the upper chain.
                        PictureEdit arrowUpRightControl = new PictureEdit();
                        arrowUpRightControl.Image =  WeldaVo.Properties.Resources.rfStats_arrowUpRight_dotted;
                        arrowUpRightControl.Properties.SizeMode = PictureSizeMode.StretchHorizontal;
                        arrowUpRightControl.Properties.AllowFocused = false;
                        arrowUpRightControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowUpRightControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        arrowUpRightControl.Properties.ContextMenuStrip = new ContextMenuStrip();
                        arrowUpRight.Control = arrowUpRightControl;
                        arrowUpRight.TextVisible = false;
                        arrowUpRight.OptionsTableLayoutItem.RowIndex = 2;
                        arrowUpRight.OptionsTableLayoutItem.ColumnIndex = 5;
                        arrowUpRight.OptionsTableLayoutItem.RowSpan = 2;
                        arrowUpRight.OptionsTableLayoutItem.ColumnSpan = 4;
                    }

                } finally {
                    // EndInit sits in finally so the group leaves init mode even if building the
                    // chain throws.
                    groupRfStats.EndInit();
                }

            } else {
                // Without statistics the caption has no upper-cased type, no background image and
                // no time suffix. The advice does not depend on hopNode here.
                LayoutControlGroup groupRfStats = RfComponents.AddGroup();

                // Unlike the other branch, the type text here is not upper-cased.
                groupRfStats.Text = "RF connection: " + component.Nodenumber + " - " + Constants_DNT.ToText(component.Type);

                // Same naming as the other branch, so SaveViewSettings finds text-only groups as
                // well.
                groupRfStats.Name = component.Nodenumber.ToString();

                //EXPAND SETTINGS
                groupRfStats.ExpandButtonVisible = true;
                // Same expand options as the chain groups, so text-only groups collapse and are
                // stored the same way.
                groupRfStats.ExpandOnDoubleClick = true;

                // Same restore and registration rule as the other branch: a stored state wins, and
                // an unseen node starts expanded.
                if(expandRfNode.ContainsKey(component.Nodenumber)) {
                    groupRfStats.Expanded = expandRfNode[component.Nodenumber];
                } else {
                    expandRfNode.Add(component.Nodenumber, true);
                    groupRfStats.Expanded = true;
                }

                // Only the status picks colour and advice here; hopNode is not read in this
                // branch.
                switch(component.NetworkStatus) {
                    case Constants.ErrorPriority.Warning:
                        groupRfStats.AllowBorderColorBlending = true;
                        groupRfStats.AppearanceGroup.BorderColor = System.Drawing.Color.Orange;
                        groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.White;

                        groupRfStats.Text += " => Repeating component is advised!";
                        break;
                    case Constants.ErrorPriority.Error:
                        groupRfStats.AllowBorderColorBlending = true;
                        groupRfStats.AppearanceGroup.BorderColor = System.Drawing.Color.Red;
                        groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.White;

                        groupRfStats.Text += " => Repeating component is needed!";
                        break;
                    default:
                        groupRfStats.AllowBorderColorBlending = false;
                        groupRfStats.AppearanceGroup.ForeColor = System.Drawing.Color.Black;
                        break;
                }
                // Here BeginInit comes after the caption and appearance are set and covers only
                // the placeholder item.
                groupRfStats.BeginInit();
                try {
                    // One centred text item fills the group in place of a chain.
                    LayoutControlItem noConnection = groupRfStats.AddItem();
                    LabelControl noConnectionText = new LabelControl();
                    noConnectionText.Text = "No RF connection info available...";
                    noConnection.Control = noConnectionText;
                    noConnection.TextVisible = false;
                    noConnection.ControlAlignment = ContentAlignment.MiddleCenter;
                    noConnection.TrimClientAreaToControl = false;
                } finally {
                    groupRfStats.EndInit();
                }

            }
        }

        /// <summary>
        /// Runs on the UI thread after the rebuild has finished. The panels are shown first; then
        /// every statistics group is filled in.
        /// </summary>
        private void refreshRfStats_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // Shows both panels again; everything filled below comes from the counters and homeId
            // left by the rebuild.
            this.splitContainerControl1.Visible = true;

            // The loading message is hidden only here, so it stays up for the whole pass.
            labelControlInitialUpdateInfo.Visible = false;

            this.layoutControlGroupOverallStatistics.Visibility = LayoutVisibility.Always;
            // Updates are nested as layout control, root group, then each statistics group; every
            // EndUpdate sits in a finally so no level stays locked if filling throws.
            this.layoutControlCommunicationInfo.BeginUpdate();
            try {
                layoutControlGroupOverallStatistics.BeginUpdate();

                try {
                    //health
                    this.layoutControlGroupHealth.BeginUpdate();
                    try {

                        // Each old caption label is detached from its item before it is disposed,
                        // and the items are cleared afterwards. This way no item keeps a disposed
                        // control, and labels do not pile up across refreshes.
                        foreach(var item in this.layoutControlGroupHealth.Items) {
                            // Items that are not LayoutControlItem, such as empty space items, are
                            // passed over.
                            LayoutControlItem layoutControlItem = item as LayoutControlItem;
                            if(!object.ReferenceEquals(layoutControlItem, null)) {
                                Control control = layoutControlItem.Control;
                                layoutControlItem.Control = null;
                                if(!object.ReferenceEquals(control, null)) {
                                    control.Visible = false;
                                    control.Dispose();
                                }
                            }
                        }
                        // After this the group is empty, so the loop below starts from a clean
                        // list on every pass.
                        this.layoutControlGroupHealth.Items.Clear();

                        // maxErrorSeverity holds the highest (int)priority among communication
                        // errors. With none it stays 0, and the switch below sees priority 0.
                        int maxErrorSeverity = 0;
                        int countErrors = 0;
                        // Every component is scanned, whatever its communication type, so
                        // communication errors of virtual units are listed as well.
                        foreach(KeyValuePair<int, InterfaceComponentsV2> kvp in Components.Network.Instance.Components) {
                            if(kvp.Value.Errors.Count != 0) {

                                // Indexed access lists each unit's errors in the order its Errors
                                // list holds them.
                                for(int i = 0; i < kvp.Value.Errors.Count; i++) {
                                    Constants.Error error = kvp.Value.Errors[i];

                                    // Only errors of type Communication are listed and counted;
                                    // all other error types are left out of this screen.
                                    if(error.type == Constants.ErrorFunctionType.Communication) {
                                        countErrors++;
                                        // Items go into the health group in the enumeration order
                                        // of units, and within a unit in the order of its errors.
                                        LayoutControlItem item = layoutControlGroupHealth.AddItem();
                                        LabelControl healthItemLabel = new LabelControl();
                                        // The label carries the error text; the item caption
                                        // before it names the unit and the error's type and
                                        // priority.
                                        healthItemLabel.Text = Constants_DNT.ToText(error.error);

                                        // The caption reads "node - type (communication): error
                                        // type priority:", with the error text itself in the
                                        // label.
                                        item.Text = kvp.Value.Nodenumber.ToString() + " - " + Constants_DNT.ToText(kvp.Value.Type) + " (" + Constants_DNT.ToText(kvp.Value.Communication) + "): " + Constants_DNT.ToText(error.type) + " " + Constants_DNT.ToText(error.priority) + ":";
                                        // main picks the caption colour from the priority;
                                        // UseForeColor is set next so that colour is applied.
                                        item.AppearanceItemCaption.ForeColor = this.main.getErrorColor(error.priority);
                                        item.AppearanceItemCaption.Options.UseForeColor = true;
                                        item.Control = healthItemLabel;

                                        // Priorities other than Info, Warning and Error get no
                                        // image.
                                        switch(error.priority) {
                                            case Constants.ErrorPriority.Info:
                                                item.Image = this.main.imageComponentsStatus("Info");
                                                break;
                                            case Constants.ErrorPriority.Warning:
                                                item.Image = this.main.imageComponentsStatus("Warning");
                                                break;
                                            case Constants.ErrorPriority.Error:
                                                item.Image = this.main.imageComponentsStatus("Error");
                                                break;
                                        }

                                        // Comparing the cast values treats the enum's numeric
                                        // order as severity order. With one Warning and one Error
                                        // listed, the border ends as whichever of the two has the
                                        // larger value.
                                        if((int)error.priority > maxErrorSeverity) {
                                            maxErrorSeverity = (int)error.priority;
                                        }
                                    }
                                }
                            }
                        }

                        // The stored maximum is cast back to the enum. A value matching none of
                        // the three cases, such as 0 with no errors found, falls to default: black
                        // caption text and no blending.
                        switch((Constants.ErrorPriority)maxErrorSeverity) {
                            case Constants.ErrorPriority.Info:
                                this.layoutControlGroupHealth.AllowBorderColorBlending = true;
                                this.layoutControlGroupHealth.AppearanceGroup.BorderColor = System.Drawing.Color.Blue;
                                this.layoutControlGroupHealth.AppearanceGroup.ForeColor = System.Drawing.Color.White;
                                break;
                            case Constants.ErrorPriority.Warning:
                                this.layoutControlGroupHealth.AllowBorderColorBlending = true;
                                this.layoutControlGroupHealth.AppearanceGroup.BorderColor = System.Drawing.Color.Orange;
                                this.layoutControlGroupHealth.AppearanceGroup.ForeColor = System.Drawing.Color.White;
                                break;
                            case Constants.ErrorPriority.Error:
                                this.layoutControlGroupHealth.AllowBorderColorBlending = true;
                                this.layoutControlGroupHealth.AppearanceGroup.BorderColor = System.Drawing.Color.Red;
                                this.layoutControlGroupHealth.AppearanceGroup.ForeColor = System.Drawing.Color.White;
                                break;
                            default:
                                this.layoutControlGroupHealth.AllowBorderColorBlending = false;
                                this.layoutControlGroupHealth.AppearanceGroup.ForeColor = System.Drawing.Color.Black;
                                break;
                        }

                        // The health group is visible only while at least one communication error
                        // is listed.
                        if(countErrors > 0) {
                            this.layoutControlGroupHealth.Visibility = LayoutVisibility.Always;
                        } else {
                            this.layoutControlGroupHealth.Visibility = LayoutVisibility.Never;
                        }
                    } finally {
                        this.layoutControlGroupHealth.EndUpdate();
                    }
                    // Applies the rebuilt items and border colour before the other groups are
                    // filled.
                    layoutControlGroupHealth.Update();



                    // The All, RF and Wired labels are always rewritten, even when a count is
                    // zero.
                    layoutControlGroupNetworkStatistics.BeginUpdate();
                    try {
                        // For example, five counted RF and wired units make the All label read "5
                        // components".
                        this.labelControlNumberOfAllComponents.Text = this.numberOfNetworkComponents + " components";
                        this.labelControlNumberOfRfComponents.Text = this.numberOfRfComponents + " components";
                        this.labelControlNumberOfWiredComponents.Text = this.numberOfWiredComponents + " components";
                    } finally {
                        layoutControlGroupNetworkStatistics.EndUpdate();
                    }
                    layoutControlGroupNetworkStatistics.Update();

                    layoutControlGroupRfStatistics.BeginUpdate();
                    try {
                        // When its count is zero, the group is hidden and its labels keep the text
                        // from the last time they were shown.
                        if(this.numberOfRfComponents != 0) {
                            // homeId is the value left by the last RF unit enumerated in the
                            // rebuild.
                            this.labelControlRfHomeId.Text = homeId;
                            this.labelControlRfLowRssi.Text = this.numberOfRfBadConnection + " components";
                            this.labelControlRfNoConnection.Text = this.numberOfRfNoConnection + " components";
                            this.labelControlRfRepeaterpoints.Text = this.numverOfRfRepeatingComponents + " components";
                            this.layoutControlGroupRfStatistics.Visibility = LayoutVisibility.Always;
                        } else {
                            this.layoutControlGroupRfStatistics.Visibility = LayoutVisibility.Never;
                        }
                    } finally {
                        layoutControlGroupRfStatistics.EndUpdate();
                    }
                    layoutControlGroupRfStatistics.Update();

                    layoutControlGroupWiredStatistics.BeginUpdate();
                    try {
                        // Same rule as the RF group: the label is rewritten only while wired units
                        // exist.
                        if(this.numberOfWiredComponents != 0) {
                            this.labelControlWiredNoConnection.Text = this.numberOfWiredNoConnection + " components";
                            this.layoutControlGroupWiredStatistics.Visibility = LayoutVisibility.Always;
                        } else {
                            this.layoutControlGroupWiredStatistics.Visibility = LayoutVisibility.Never;
                        }
                    } finally {
                        layoutControlGroupWiredStatistics.EndUpdate();
                    }
                    layoutControlGroupWiredStatistics.Update();

                    layoutControlGroupNetworkStatistics.Update();
                    layoutControlGroupRfStatistics.Update();
                    layoutControlGroupWiredStatistics.Update();
                } finally {
                    this.layoutControlGroupOverallStatistics.EndUpdate();
                }
                this.layoutControlGroupOverallStatistics.Update();
            } finally {
                this.layoutControlCommunicationInfo.EndUpdate();
            }
            // Repaints the right panel once all nested updates have been released.
            this.layoutControlCommunicationInfo.Refresh();

            // This reports the network's last RF statistics time only after everything has been
            // drawn.
            this.main.LastInfoUpdate(Components.Network.Instance.LastRfStatsUpdate);
            // Panel2 is repainted last, after the update time has been reported.
            this.splitContainerControl1.Panel2.Refresh();
        }

        private void simpleButtonRefresh_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Attached to SizeChanged in InitializeComponent; the centring only matters while the
        /// message is visible.
        /// </summary>
        private void UserControlChildRfStats_SizeChanged(object sender, EventArgs e) {
            // Keeps the message centred on resize, only while it is shown; the formula is the same
            // as in refreshRfStats.
            if(this.labelControlInitialUpdateInfo.Visible == true) {
                this.labelControlInitialUpdateInfo.Location = new Point((this.Width / 2) - (this.labelControlInitialUpdateInfo.Width / 2), (this.Size.Height / 2));
            }
        }

        /// <summary>
        /// Disposes the components container when it is set, then lets the base class dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout. labelControl1 and its item are placeholders that the first
        /// rebuild of the RF panel removes.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlCommunicationInfo = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlRfRepeaterpoints = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWiredNoConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRfNoConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRfLowRssi = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRfHomeId = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberOfWiredComponents = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberOfAllComponents = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberOfRfComponents = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupOverallStatistics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupNetworkStatistics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNumberOfRfComponents = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfComponents = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfWiredComponents = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupRfStatistics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRfHomeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRfLowRssi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRfNoConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRfRepeaterpoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupWiredStatistics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemWiredNoConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupHealth = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlRfStatisticComponents = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupRfStatisticComponents = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRfComponents = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlInitialUpdateInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommunicationInfo)).BeginInit();
            this.layoutControlCommunicationInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOverallStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNetworkStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRfComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfWiredComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRfStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfHomeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfLowRssi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfNoConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfRepeaterpoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWiredStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWiredNoConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRfStatisticComponents)).BeginInit();
            this.layoutControlRfStatisticComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRfStatisticComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfComponents)).BeginInit();
            this.SuspendLayout();

            this.layoutControlCommunicationInfo.AllowCustomization = false;
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlRfRepeaterpoints);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlWiredNoConnection);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlRfNoConnection);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlRfLowRssi);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlRfHomeId);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlNumberOfWiredComponents);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlNumberOfAllComponents);
            this.layoutControlCommunicationInfo.Controls.Add(this.labelControlNumberOfRfComponents);
            this.layoutControlCommunicationInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCommunicationInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCommunicationInfo.Name = "layoutControlCommunicationInfo";
            this.layoutControlCommunicationInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2105, 447, 983, 477);
            this.layoutControlCommunicationInfo.Root = this.layoutControlGroupOverallStatistics;
            this.layoutControlCommunicationInfo.Size = new System.Drawing.Size(174, 624);
            this.layoutControlCommunicationInfo.TabIndex = 1;
            this.layoutControlCommunicationInfo.Text = "layoutControl1";

            this.labelControlRfRepeaterpoints.Location = new System.Drawing.Point(110, 212);
            this.labelControlRfRepeaterpoints.Name = "labelControlRfRepeaterpoints";
            this.labelControlRfRepeaterpoints.Size = new System.Drawing.Size(4, 13);
            this.labelControlRfRepeaterpoints.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlRfRepeaterpoints.TabIndex = 11;
            this.labelControlRfRepeaterpoints.Text = "-";

            this.labelControlWiredNoConnection.Location = new System.Drawing.Point(110, 288);
            this.labelControlWiredNoConnection.Name = "labelControlWiredNoConnection";
            this.labelControlWiredNoConnection.Size = new System.Drawing.Size(4, 13);
            this.labelControlWiredNoConnection.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlWiredNoConnection.TabIndex = 10;
            this.labelControlWiredNoConnection.Text = "-";

            this.labelControlRfNoConnection.Location = new System.Drawing.Point(110, 229);
            this.labelControlRfNoConnection.Name = "labelControlRfNoConnection";
            this.labelControlRfNoConnection.Size = new System.Drawing.Size(4, 13);
            this.labelControlRfNoConnection.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlRfNoConnection.TabIndex = 9;
            this.labelControlRfNoConnection.Text = "-";

            this.labelControlRfLowRssi.Location = new System.Drawing.Point(110, 195);
            this.labelControlRfLowRssi.Name = "labelControlRfLowRssi";
            this.labelControlRfLowRssi.Size = new System.Drawing.Size(4, 13);
            this.labelControlRfLowRssi.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlRfLowRssi.TabIndex = 8;
            this.labelControlRfLowRssi.Text = "-";

            this.labelControlRfHomeId.Location = new System.Drawing.Point(110, 178);
            this.labelControlRfHomeId.Name = "labelControlRfHomeId";
            this.labelControlRfHomeId.Size = new System.Drawing.Size(4, 13);
            this.labelControlRfHomeId.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlRfHomeId.TabIndex = 7;
            this.labelControlRfHomeId.Text = "-";

            this.labelControlNumberOfWiredComponents.Location = new System.Drawing.Point(110, 119);
            this.labelControlNumberOfWiredComponents.Name = "labelControlNumberOfWiredComponents";
            this.labelControlNumberOfWiredComponents.Size = new System.Drawing.Size(4, 13);
            this.labelControlNumberOfWiredComponents.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlNumberOfWiredComponents.TabIndex = 6;
            this.labelControlNumberOfWiredComponents.Text = "-";

            this.labelControlNumberOfAllComponents.Location = new System.Drawing.Point(110, 85);
            this.labelControlNumberOfAllComponents.Name = "labelControlNumberOfAllComponents";
            this.labelControlNumberOfAllComponents.Size = new System.Drawing.Size(4, 13);
            this.labelControlNumberOfAllComponents.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlNumberOfAllComponents.TabIndex = 5;
            this.labelControlNumberOfAllComponents.Text = "-";

            this.labelControlNumberOfRfComponents.Location = new System.Drawing.Point(110, 102);
            this.labelControlNumberOfRfComponents.Name = "labelControlNumberOfRfComponents";
            this.labelControlNumberOfRfComponents.Size = new System.Drawing.Size(4, 13);
            this.labelControlNumberOfRfComponents.StyleController = this.layoutControlCommunicationInfo;
            this.labelControlNumberOfRfComponents.TabIndex = 4;
            this.labelControlNumberOfRfComponents.Text = "-";

            this.layoutControlGroupOverallStatistics.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupOverallStatistics.GroupBordersVisible = false;
            this.layoutControlGroupOverallStatistics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupNetworkStatistics,
            this.emptySpaceItem1,
            this.layoutControlGroupRfStatistics,
            this.layoutControlGroupWiredStatistics,
            this.layoutControlGroupHealth});
            this.layoutControlGroupOverallStatistics.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOverallStatistics.Name = "layoutControlGroupOverallStatistics";
            this.layoutControlGroupOverallStatistics.Size = new System.Drawing.Size(174, 624);
            this.layoutControlGroupOverallStatistics.Spacing = new DevExpress.XtraLayout.Utils.Padding(-10, 0, 0, 0);
            this.layoutControlGroupOverallStatistics.TextVisible = false;

            this.layoutControlGroupNetworkStatistics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNumberOfRfComponents,
            this.layoutControlItemNumberOfComponents,
            this.layoutControlItemNumberOfWiredComponents});
            this.layoutControlGroupNetworkStatistics.Location = new System.Drawing.Point(0, 43);
            this.layoutControlGroupNetworkStatistics.Name = "layoutControlGroupNetworkStatistics";
            this.layoutControlGroupNetworkStatistics.Size = new System.Drawing.Size(164, 93);
            this.layoutControlGroupNetworkStatistics.Text = "Network statistics";

            this.layoutControlItemNumberOfRfComponents.Control = this.labelControlNumberOfRfComponents;
            this.layoutControlItemNumberOfRfComponents.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemNumberOfRfComponents.Name = "layoutControlItemNumberOfRfComponents";
            this.layoutControlItemNumberOfRfComponents.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemNumberOfRfComponents.Text = "RF components:";
            this.layoutControlItemNumberOfRfComponents.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlItemNumberOfComponents.Control = this.labelControlNumberOfAllComponents;
            this.layoutControlItemNumberOfComponents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNumberOfComponents.Name = "layoutControlItemNumberOfComponents";
            this.layoutControlItemNumberOfComponents.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemNumberOfComponents.Text = "All:";
            this.layoutControlItemNumberOfComponents.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlItemNumberOfWiredComponents.Control = this.labelControlNumberOfWiredComponents;
            this.layoutControlItemNumberOfWiredComponents.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemNumberOfWiredComponents.Name = "layoutControlItemNumberOfWiredComponents";
            this.layoutControlItemNumberOfWiredComponents.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemNumberOfWiredComponents.Text = "Wired components:";
            this.layoutControlItemNumberOfWiredComponents.TextSize = new System.Drawing.Size(93, 13);

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 305);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(164, 299);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlGroupRfStatistics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRfHomeId,
            this.layoutControlItemRfLowRssi,
            this.layoutControlItemRfNoConnection,
            this.layoutControlItemRfRepeaterpoints});
            this.layoutControlGroupRfStatistics.Location = new System.Drawing.Point(0, 136);
            this.layoutControlGroupRfStatistics.Name = "layoutControlGroupRfStatistics";
            this.layoutControlGroupRfStatistics.Size = new System.Drawing.Size(164, 110);
            this.layoutControlGroupRfStatistics.Text = "RF statistics";

            this.layoutControlItemRfHomeId.Control = this.labelControlRfHomeId;
            this.layoutControlItemRfHomeId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRfHomeId.Name = "layoutControlItemRfHomeId";
            this.layoutControlItemRfHomeId.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemRfHomeId.Text = "Home ID:";
            this.layoutControlItemRfHomeId.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlItemRfLowRssi.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.layoutControlItemRfLowRssi.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemRfLowRssi.Control = this.labelControlRfLowRssi;
            this.layoutControlItemRfLowRssi.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemRfLowRssi.Name = "layoutControlItemRfLowRssi";
            this.layoutControlItemRfLowRssi.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemRfLowRssi.Text = "Bad connection:";
            this.layoutControlItemRfLowRssi.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlItemRfNoConnection.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItemRfNoConnection.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemRfNoConnection.Control = this.labelControlRfNoConnection;
            this.layoutControlItemRfNoConnection.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemRfNoConnection.Name = "layoutControlItemRfNoConnection";
            this.layoutControlItemRfNoConnection.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemRfNoConnection.Text = "No connection:";
            this.layoutControlItemRfNoConnection.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlItemRfRepeaterpoints.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.layoutControlItemRfRepeaterpoints.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemRfRepeaterpoints.Control = this.labelControlRfRepeaterpoints;
            this.layoutControlItemRfRepeaterpoints.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemRfRepeaterpoints.Name = "layoutControlItemRfRepeaterpoints";
            this.layoutControlItemRfRepeaterpoints.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemRfRepeaterpoints.Text = "RF repeating:";
            this.layoutControlItemRfRepeaterpoints.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlGroupWiredStatistics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWiredNoConnection});
            this.layoutControlGroupWiredStatistics.Location = new System.Drawing.Point(0, 246);
            this.layoutControlGroupWiredStatistics.Name = "layoutControlGroupWiredStatistics";
            this.layoutControlGroupWiredStatistics.Size = new System.Drawing.Size(164, 59);
            this.layoutControlGroupWiredStatistics.Text = "Wired statistics";

            this.layoutControlItemWiredNoConnection.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItemWiredNoConnection.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemWiredNoConnection.Control = this.labelControlWiredNoConnection;
            this.layoutControlItemWiredNoConnection.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWiredNoConnection.Name = "layoutControlItemWiredNoConnection";
            this.layoutControlItemWiredNoConnection.Size = new System.Drawing.Size(140, 17);
            this.layoutControlItemWiredNoConnection.Text = "No connection:";
            this.layoutControlItemWiredNoConnection.TextSize = new System.Drawing.Size(93, 13);

            this.layoutControlGroupHealth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHealth.Name = "layoutControlGroupHealth";
            this.layoutControlGroupHealth.Size = new System.Drawing.Size(164, 43);
            this.layoutControlGroupHealth.Text = "Communication status";

            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControlRfStatisticComponents);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControlCommunicationInfo);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(959, 624);
            this.splitContainerControl1.SplitterPosition = 780;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";

            this.layoutControlRfStatisticComponents.AllowCustomization = false;
            this.layoutControlRfStatisticComponents.Controls.Add(this.labelControl1);
            this.layoutControlRfStatisticComponents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRfStatisticComponents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRfStatisticComponents.Name = "layoutControlRfStatisticComponents";
            this.layoutControlRfStatisticComponents.Root = this.layoutControlGroupRfStatisticComponents;
            this.layoutControlRfStatisticComponents.Size = new System.Drawing.Size(780, 624);
            this.layoutControlRfStatisticComponents.TabIndex = 0;
            this.layoutControlRfStatisticComponents.Text = "layoutControlRfStatisticComponents";

            this.labelControl1.Location = new System.Drawing.Point(358, 305);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.StyleController = this.layoutControlRfStatisticComponents;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "labelControl1";

            this.layoutControlGroupRfStatisticComponents.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRfStatisticComponents.GroupBordersVisible = false;
            this.layoutControlGroupRfStatisticComponents.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRfComponents});
            this.layoutControlGroupRfStatisticComponents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRfStatisticComponents.Name = "layoutControlGroupRfStatisticComponents";
            this.layoutControlGroupRfStatisticComponents.Size = new System.Drawing.Size(780, 624);
            this.layoutControlGroupRfStatisticComponents.TextVisible = false;

            this.layoutControlItemRfComponents.Control = this.labelControl1;
            this.layoutControlItemRfComponents.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemRfComponents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRfComponents.Name = "layoutControlItemRfComponents";
            this.layoutControlItemRfComponents.Size = new System.Drawing.Size(760, 604);
            this.layoutControlItemRfComponents.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRfComponents.TextVisible = false;
            this.layoutControlItemRfComponents.TrimClientAreaToControl = false;

            this.labelControlInitialUpdateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlInitialUpdateInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlInitialUpdateInfo.Location = new System.Drawing.Point(338, 8);
            this.labelControlInitialUpdateInfo.Name = "labelControlInitialUpdateInfo";
            this.labelControlInitialUpdateInfo.Size = new System.Drawing.Size(405, 19);
            this.labelControlInitialUpdateInfo.TabIndex = 7;
            this.labelControlInitialUpdateInfo.Text = "Communication info is available after initial info update...";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlInitialUpdateInfo);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "UserControlChildCommunication";
            this.Size = new System.Drawing.Size(959, 624);
            this.SizeChanged += new System.EventHandler(this.UserControlChildRfStats_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommunicationInfo)).EndInit();
            this.layoutControlCommunicationInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOverallStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNetworkStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRfComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfWiredComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRfStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfHomeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfLowRssi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfNoConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfRepeaterpoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWiredStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWiredNoConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRfStatisticComponents)).EndInit();
            this.layoutControlRfStatisticComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRfStatisticComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRfComponents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
