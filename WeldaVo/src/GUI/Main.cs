/*
 * Main ribbon window for a logged-in user. The constructor sets the user caption and the options
 * for each role, then either connects to the network driver or opens a file named on the command
 * line, and last starts an update check in the background. Connecting runs ConnectToDriver and
 * then InitialScanNetwork, either on the calling thread or in a BackgroundWorker. Both paths end
 * in actionsAfterConnectToNetwork, which rebuilds the central panel and the status bar. Network
 * progress events then reach ActionProgressHandler, which moves to the UI thread, records the
 * event, refreshes the captions and passes the event on to the current panel. The update check
 * reads release rows from MySQL on a worker thread and compares them with the assembly version
 * once it completes.
 */
namespace WeldaVo.GUI
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using Components;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using MySql.Data.MySqlClient;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Runtime.Remoting.Messaging;
    using WeldeRa.BusinessObjects;
    using WeldeRa.BusinessObjects.User;
    using WeldeRa.Infra;
    using WeldeRa.Infra.Constants;

    public partial class Main : RibbonForm
    {
        /// <summary>
        /// Content control shown in panelControl1. actionsAfterConnectToNetwork removes and clears
        /// it before SetVisibilityRibbonControls runs, and ActionProgressHandler passes progress
        /// events to it when it is set.
        /// </summary>
        private UserControlBase mainMDI;
        public Network network;
        public int fileVersion;
        /// <summary>
        /// True only while the constructor runs, from before InitializeComponent until the first
        /// connect or file open has finished.
        /// </summary>
        public bool initializing = false;
        /// <summary>
        /// The lastEvent fields hold the arguments of the latest progress event, written on the UI
        /// thread by ActionProgressHandler; None here and -1 for the node number mean no event has
        /// come in yet.
        /// </summary>
        private Constants_DNT.ActionType lastEventActionType = Constants_DNT.ActionType.None;
        private bool lastEventActionStarted = false;
        private bool lastEventSuccess = false;
        private Constants.Setting lastEventSetting;
        private UserControlCommander userControlCommander = null;
        private UpdateNornetixBox updateNornetixBoxDialog = null;
        private Constants_DNT.ViewType viewType;
        private Constants_DNT.GuiMode guiMode;
        private bool visualisationActive = false;

        public User user { get; set; }
        public bool cloudConnected;

        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageNetwork;
        private RibbonPageGroup ribbonPageGroupNetwork;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItemRefreshAll;
        private RibbonPage ribbonPageDocument;
        private RibbonPageGroup ribbonPageGroupReport;
        private RibbonPage ribbonPageHelp;
        private RibbonPageGroup ribbonPageGroupSystemAction;
        private RibbonPageGroup ribbonPageGroupSave;
        private RibbonPageGroup ribbonPageGroupApplication;
        private BarToggleSwitchItem barToggleSwitchItemVisualize;
        private BarButtonItem barButtonItemSave;
        private BarToggleSwitchItem barToggleSwitchItemInstaller;
        private ApplicationMenu applicationMenu1;
        private BarButtonItem barButtonItemExit;
        private PanelControl panelControl1;
        private BarStaticItem barStaticItemStatus;
        private ImageCollection imageCollectionStatus;
        private SaveFileDialog saveFileDialogDntFiles;
        private BarButtonItem barButtonItemOpen;
        public ImageCollection imageCollectionComponentIcons;
        private ImageCollection imageCollectionComponentsLarge;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        public ImageCollection imageCollectionComponentsStatus;
        private BarCheckItem barCheckItemService;
        private ImageCollection imageCollectionRfStatistics;
        private BarStaticItem barStaticItemLastInfoUpdate;
        private BarButtonItem barButtonItemRefreshSelection;
        private BarButtonItem barButtonItemDntManualNl;
        private BarButtonItem barButtonItem5;
        private RibbonPageCategory ribbonPageCategoryNetwork;
        private RibbonPage ribbonPageNetworkRefresh;
        private RibbonPageGroup ribbonPageGroupAutoRefresh;
        private RibbonPageGroup ribbonPageGroupManualRefresh;
        private BarButtonItem barButtonItemDntManualFr;
        private BarButtonItem barButtonItemDntManualEn;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem6;
        private RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private RibbonPageGroup ribbonPageGroupCategory;
        private RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarToggleSwitchItem barToggleSwitchItemAutomaticRefresh;
        internal OpenFileDialog openFileDialogDntFiles;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private BarButtonItem barButtonItemAbout;
        private BarStaticItem barStaticItemAutoRefreshTime;
        private BarStaticItem barStaticItemNextAutorefresh;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem barButtonItemCheckForUpdates;
        private ImageCollection imageCollectionComponentsStatusLarger;
        private BarLinkContainerItem barLinkContainerItem1;
        private BarLinkContainerItem barLinkContainerItem2;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItemCloseFile;
        private BarCheckItem barCheckItemTreeView;
        private BarCheckItem barCheckItemTableView;
        private BarCheckItem barCheckItemCommunication;
        private BarCheckItem barCheckItemCalibration;
        private BarCheckItem barCheckItemFileInformation;
        private BarCheckItem barCheckItemHeatPumpAnalysis;
        private BarCheckItem barCheckItemHealth;
        private BarCheckItem barCheckItemModBus;
        private BarCheckItem barCheckItemReport;
        private BarButtonItem barButtonItemEmail;
        private BarCheckItem barCheckItemDriverLog;
        private PopupMenu popupMenu1;
        private PopupMenu popupMenu2;
        private PopupMenu popupMenu3;
        private PopupMenu popupMenu4;
        private PopupMenu popupMenu5;
        private BarCheckItem barCheckItemCommander;
        private BarButtonItem barButtonItemSaveAs;
        private BarButtonItem barButtonItemConnectToNetwork;
        private BarCheckItem barCheckItemUnlock;
        private BarButtonItem barButtonItemRebootComponent;
        private BarButtonItem barButtonItemFactorySettingsComponent;
        private RibbonPageGroup ribbonPageGroupComponentAction;
        private BarButtonItem barButtonItemUpdateFirmware;
        private OpenFileDialog openFileDialogPsildrFiles;
        private BarSubItem barSubItemUserManagement;
        private BarButtonItem barButtonItemEditUserInfo;
        private BarButtonItem barButtonItemLogOut;
        private PopupMenu popupMenu6;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private ImageCollection imageCollectionUserRoles;
        private BarButtonItem barButtonItemUploadDnt;
        private BarStaticItem barStaticItemOfflineMode;

        /// <summary>
        /// Set from the first command-line argument before openNornetixNetworkToolFile runs; it
        /// stays empty when the window starts without arguments.
        /// </summary>
        public string networkFilePath = "";
        /// <summary>
        /// Every Main instance generates a new Guid here.
        /// </summary>
        public Guid installationId = System.Guid.NewGuid();
        private int lastEventNodeNumber = -1;

        /// <summary>
        /// k and c are the ASCII bytes of their literals; the update-check worker passes them to
        /// DecryptString to get the MySQL connection string.
        /// </summary>
        private byte[] k = System.Text.Encoding.ASCII.GetBytes("YOUR_KEY_32_CHARACTERS_LONG_HERE");
        private byte[] c = System.Text.Encoding.ASCII.GetBytes("ENCRYPTED_CONNECTION_STRING_PLACEHOLDER");
        /// <summary>
        /// The constructor overwrites this starting value by parsing the LastEnvironment setting.
        /// </summary>
        private CloudEnvironment env = CloudEnvironment.GLOBAL;

        /// <summary>
        /// Order matters: initializing is raised first, the controls exist only after
        /// InitializeComponent, and both network handlers are attached before the first connect or
        /// file open so that events raised during it reach this window; the update check starts
        /// last, after initializing is cleared.
        /// </summary>
        public Main(string[] args, WeldeRa.BusinessObjects.User.User user, bool cloudConnected)
        {
            initializing = true;
            InitializeComponent();
            network = Network.Instance;
            network.UserActionEvent += new Network.UserAction(UserActionEventHandler);
            network.UnlockEvent += new Network.Unlock(this.UnlockEventHandler);
            UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");

            this.user = user;
            this.cloudConnected = cloudConnected;
            // The cloud calls of this window go to the environment the user logged in to.
            Enum.TryParse(Properties.Settings.Default.LastEnvironment, out env);

            // Verified appears only for ELECTRICIAN or VENTILATIONINSTALLER, the same two roles
            // that get the VerifiedInstaller icon below; every other installer role reads
            // Unverified.
            barSubItemUserManagement.Caption = $"{user.firstName} {user.lastName} ({((user.InstallerRole == InstallerRole.ELECTRICIAN || user.InstallerRole == InstallerRole.VENTILATIONINSTALLER) ? "Verified" : "Unverified")})";
            // The menu caption repeats the name and the verification state, then puts the e-mail
            // address on a second line and, for users with a global role, that role on a third.
            barSubItemUserManagement.MenuCaption = $"{user.firstName} {user.lastName} ({((user.InstallerRole == InstallerRole.ELECTRICIAN || user.InstallerRole == InstallerRole.VENTILATIONINSTALLER) ? "Verified" : "Unverified")})" +
                $"\n{user.emailAddress}";

            // add global role to MenuCaption
            if (user.GlobalRole != GlobalRoleInstaller.NONE)
            {
                barSubItemUserManagement.MenuCaption += $"\n{user.GlobalRole}";
            }

            switch (user.InstallerRole)
            {
                case InstallerRole.ELECTRICIAN:
                case InstallerRole.VENTILATIONINSTALLER:
                    barSubItemUserManagement.ImageOptions.Image = imageCollectionUserRoles.Images["VerifiedInstaller"];
                    break;
                default:
                    barSubItemUserManagement.ImageOptions.Image = imageCollectionUserRoles.Images["UnverifiedInstaller"];
                    break;
            }

            // show options depending on access
            switch (user.GlobalRole)
            {
                // These four global roles turn Service mode on; NONE and any other role leave it
                // off. Service mode shows extra items and also decides which release rows the
                // update check reads.
                case GlobalRoleInstaller.CLOUDADMIN:
                case GlobalRoleInstaller.ADMIN:
                case GlobalRoleInstaller.SERVICEENGINEER:
                case GlobalRoleInstaller.INTERN:
                    Service = true;
                    break;
                default:
                    Service = false;
                    break;
            }

            // Service users see the driver-log, unlock and commander items. The stored DriverLog
            // and UnlockComponent settings go both into the check items and into network, so the
            // two agree at start.
            if (Service == true)
            {
                barCheckItemDriverLog.Visibility = BarItemVisibility.Always;
                barCheckItemDriverLog.Checked = Properties.Settings.Default.DriverLog;
                network.DriverLog = Properties.Settings.Default.DriverLog;
                barCheckItemUnlock.Visibility = BarItemVisibility.Always;
                barCheckItemUnlock.Checked = Properties.Settings.Default.UnlockComponent;
                network.UnlockComponent = Properties.Settings.Default.UnlockComponent;
                barCheckItemCommander.Visibility = BarItemVisibility.Always;
            }
            else
            {
                // For other users the three items are hidden, and network's DriverLog and
                // UnlockComponent are not set here.
                barCheckItemDriverLog.Visibility = BarItemVisibility.Never;
                barCheckItemUnlock.Visibility = BarItemVisibility.Never;
                barCheckItemCommander.Visibility = BarItemVisibility.Never;
            }

            // init network
            if (args == null || args.Length == 0)
            {
                // if doing first init connect at startup
                connectToNetwork();
            }
            else // else when opening dnc file directly do not do an extra automatic connect
            {
                // Only the first argument is used, as the path of a network file to open instead
                // of connecting at startup.
                networkFilePath = args[0];
                openNornetixNetworkToolFile();
            }

            // Cleared before the update check, which runs asynchronously and can finish after the
            // constructor has returned.
            initializing = false;

            // check for update
            checkForUpdate(true);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each call starts a new BackgroundWorker. internalCheck true marks the quiet startup
        /// check; false marks a check the user asked for, which reports errors and always shows the
        /// result window. The worker's result goes to
        /// backgroundWorker1_checkForUpdate_RunWorkerCompleted.
        /// </summary>
        public void checkForUpdate(bool internalCheck)
        {
            BackgroundWorker backgroundWorker1_checkForUpdate = new BackgroundWorker();
            backgroundWorker1_checkForUpdate.DoWork += new DoWorkEventHandler(backgroundWorker1_checkForUpdate_DoWork);
            backgroundWorker1_checkForUpdate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_checkForUpdate_RunWorkerCompleted);
            backgroundWorker1_checkForUpdate.RunWorkerAsync(internalCheck);
        }

        /// <summary>
        /// Runs on a worker thread. It reads the newest release row and up to 15 older ones, and
        /// returns an object[8] in e.Result: the check flag, four version numbers, the formatted
        /// change history, the download link and the release date.
        /// </summary>
        private void backgroundWorker1_checkForUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            bool internalCheck = (bool)e.Argument;
            using (var c = new MySqlConnection())
            {
                // Starts as eight nulls and stays so when any step throws; the completion handler
                // treats a null first element as no result.
                object[] values = new object[8];
                try
                {
                    // read out latest version nr from database           
                    int[] latestVersion = new int[4] { 0, 0, 0, 0 };
                    string latestChange = "";
                    string downloadLink = "";
                    DateTime latestDate = new DateTime();

                    // ID of the newest row, used below to fetch only older rows; it stays 0 when
                    // the first query returns nothing, which also leaves the version at 0.0.0.0.
                    int lastID = 0;

                    // The connection string is decrypted on every check and used only inside this
                    // using block.
                    c.ConnectionString = DecryptString(this.k, this.c);
                    c.Open();

                    using (MySqlCommand command = c.CreateCommand())
                    {
                        // Non-service users only get rows whose fourth version number is 0, which
                        // the text below labels public releases; service users get the newest row
                        // of any kind.
                        if (Service == false)
                        {
                            command.CommandText = $"SELECT * FROM  `{database}`.`{tableName}` WHERE " +
                                $"{columnNameV4} = 0 ORDER BY `ID` DESC LIMIT 0, 1";
                        }
                        else
                        {
                            command.CommandText = $"SELECT * FROM  `{database}`.`{tableName}` ORDER BY `ID` DESC LIMIT 0, 1";
                        }
                        using (MySqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                // read only one field (latest version)
                                while (reader.Read())
                                {
                                    lastID = int.Parse(getDBString(columnNameID, reader));
                                    latestVersion[0] = int.Parse(getDBString(columnNameV1, reader));
                                    latestVersion[1] = int.Parse(getDBString(columnNameV2, reader));
                                    latestVersion[2] = int.Parse(getDBString(columnNameV3, reader));
                                    latestVersion[3] = int.Parse(getDBString(columnNameV4, reader));
                                    latestChange = getDBString(columnNameChange, reader);
                                    downloadLink = getDBString(columnNameDownloadlink, reader);
                                    // DateTime.Parse reads the stored date text with the current
                                    // culture.
                                    latestDate = DateTime.Parse(getDBString(columnNameDate, reader));
                                }
                            }
                        }
                    }

                    string allVersions = "";
                    allVersions += latestDate.ToString("dd/MM/yy") + " - VERSION " +
                            latestVersion[0].ToString() + "." +
                            latestVersion[1].ToString() + "." +
                            latestVersion[2].ToString() + "." +
                            latestVersion[3].ToString() +
                            ((latestVersion[3] != 0) ? " (private release)" : " (public release)") + ":\n";
                    allVersions += latestChange;
                    allVersions += "\n\n -------------- \n\n";

                    // display reasons for changes
                    using (MySqlCommand command = c.CreateCommand())
                    {
                        // Fetches up to 15 rows with an ID lower than the newest one, newest
                        // first, so the history lists at most 16 releases. This query has no
                        // filter on the fourth number, so older private releases are listed for
                        // non-service users too.
                        command.CommandText = $"SELECT `{columnNameV1}` , `{columnNameV2}` , `{columnNameV3}` , `{columnNameV4}` , `{columnNameChange}`, `{columnNameDate}` FROM  `{database}`.`{tableName}` WHERE " +
                            $"{columnNameID} < '{lastID.ToString()}' ORDER BY `ID` DESC LIMIT 0, 15";

                        using (MySqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    allVersions += DateTime.Parse(getDBString(columnNameDate, reader)).ToString("dd/MM/yy") + " - VERSION " +
                                        int.Parse(getDBString(columnNameV1, reader)).ToString() + "." +
                                        int.Parse(getDBString(columnNameV2, reader)).ToString() + "." +
                                        int.Parse(getDBString(columnNameV3, reader)).ToString() + "." +
                                        int.Parse(getDBString(columnNameV4, reader)).ToString() +
                                        ((int.Parse(getDBString(columnNameV4, reader)) != 0) ? " (private release)" : " (public release)") + ":\n";
                                    allVersions += getDBString(columnNameChange, reader);
                                    allVersions += "\n\n -------------- \n\n";
                                }
                            }
                        }
                    }

                    // The order is fixed and read back by index in RunWorkerCompleted: [0] flag,
                    // [1] to [4] version parts, [5] history, [6] link, [7] date.
                    values = new object[] { internalCheck, latestVersion[0], latestVersion[1], latestVersion[2], latestVersion[3], allVersions, downloadLink, latestDate };
                }
                catch (MySqlException)
                {
                    // Errors are reported only for a check the user asked for; the startup check
                    // fails without a message.
                    if (internalCheck == false) XtraMessageBox.Show("Unable to check for updates.\nError: Can not connect to the server.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ge)
                {
                    if (internalCheck == false) XtraMessageBox.Show("Unable to check for updates.\nError: " + ge.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Set in every case, so the completion handler always gets an array, either filled
                // or all nulls.
                e.Result = values;
            }
        }

        /// <summary>
        /// Returns the column as a string. It returns an empty string when the value is DBNull or
        /// when reading it throws in any way, such as for an unknown column name, so callers never
        /// get an exception from here.
        /// </summary>
        private string getDBString(string SqlFieldName, MySql.Data.MySqlClient.MySqlDataReader reader)
        {
            try
            {
                var dbValue = reader[SqlFieldName];
                return (dbValue.Equals(DBNull.Value)) ? string.Empty : reader.GetString(SqlFieldName);
            }
            catch (MySqlException)
            {
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        private void backgroundWorker1_checkForUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] workerResults = (object[])e.Result;
            // A null first element means the worker failed, so nothing is shown.
            if (workerResults.Length > 0 && workerResults[0] != null)
            {
                try
                {
                    bool internalCheck = (bool)workerResults[0];
                    // Elements [1] to [4] are the four version numbers, first to fourth, and are
                    // compared in that order with the assembly version parts 0 to 3.
                    int downloadedVersionSubFeature = (int)workerResults[1];
                    int downloadedVersion = (int)workerResults[2];
                    int downloadedVersionFeature = (int)workerResults[3];
                    int downloadedVersionEdit = (int)workerResults[4];
                    string allVersions = (string)workerResults[5];
                    string downloadlink = (string)workerResults[6];
                    DateTime downloadedDate = (DateTime)workerResults[7];
                    bool update = false;
                    bool important = false;

                    // get current version
                    string[] currentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');

                    // a newer version than the one the user dismissed shows the popup again
                    string downloadedVersionString = downloadedVersionSubFeature.ToString() + "." +
                    downloadedVersion.ToString() + "." +
                    downloadedVersionFeature.ToString() + "." +
                    downloadedVersionEdit.ToString();
                    // Clearing UpdateCancelled goes through its setter, which saves the settings
                    // at once.
                    if (downloadedVersionString != SavedUpdateVersion)
                    {
                        UpdateCancelled = false;
                    }

                    // check if current version is too low
                    if (currentVersion.Length > 3)
                    {
                        if (int.Parse(currentVersion[0]) < downloadedVersionSubFeature)
                            update = true;
                        else if (int.Parse(currentVersion[0]) == downloadedVersionSubFeature && int.Parse(currentVersion[1]) < downloadedVersion)
                            update = true;
                        else if (int.Parse(currentVersion[0]) == downloadedVersionSubFeature && int.Parse(currentVersion[1]) == downloadedVersion && int.Parse(currentVersion[2]) < downloadedVersionFeature)
                            update = true;
                        else if (Service == true && int.Parse(currentVersion[0]) == downloadedVersionSubFeature && int.Parse(currentVersion[1]) == downloadedVersion && int.Parse(currentVersion[2]) == downloadedVersionFeature && int.Parse(currentVersion[3]) < downloadedVersionEdit)
                            update = true;

                        // Marked important whenever the newest row's fourth number is above zero,
                        // whether or not an update was found.
                        if (downloadedVersionEdit > 0) important = true;
                    }
                    // show the check for updates button in the page header
                    if (update == true)
                    {
                        // Added only when the page header holds no links, so repeated checks do
                        // not add the button twice.
                        if (ribbon.PageHeaderItemLinks.Count == 0)
                        {
                            ribbon.PageHeaderItemLinks.Add(barButtonItemCheckForUpdates);
                        }
                    }
                    // show update information to the user
                    if ((internalCheck == false) || (update == true && UpdateCancelled == false))
                    {
                        // The window is shown and no reference to it is kept here; update tells it
                        // whether the listed version is newer than the running one, and important
                        // marks a release with a non-zero fourth number.
                        new UpdateAvailable(this, downloadedVersionString, update, allVersions, downloadlink, downloadedDate, important) { Visible = true };
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Persisted flag: every set writes it to the settings and saves them at once, so it lasts
        /// across restarts.
        /// </summary>
        public bool UpdateCancelled
        {
            get
            {
                return Properties.Settings.Default.UpdateCancelled;
            }

            set
            {
                Properties.Settings.Default.UpdateCancelled = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Version string the dismissed state refers to, stored and saved like UpdateCancelled; the
        /// completion handler compares it with the newest version in four-part dotted form.
        /// </summary>
        public string SavedUpdateVersion
        {
            get
            {
                return Properties.Settings.Default.SavedUpdateVersion;
            }

            set
            {
                Properties.Settings.Default.SavedUpdateVersion = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Connects on the calling thread, as at startup. It connects to the driver, scans only if
        /// that worked, and counts the attempt as failed when the scan finds no components. For
        /// example, a driver that connects but leaves Components empty gives success false and the
        /// no-connection view.
        /// </summary>
        public void connectToNetwork()
        {
            bool success = network.ConnectToDriver();
            if (success)
                network.InitialScanNetwork();
            // When network or Components is null, the driver result stands unchanged.
            success = (network != null && network.Components != null) ? success &= network.Components.Count > 0 : success;
            actionsAfterConnectToNetwork(success);
        }

        /// <summary>
        /// Same connect as connectToNetwork but on a worker thread. The status shows Connecting,
        /// and Open, Save, Save As and Connect are disabled while the worker runs.
        /// </summary>
        public void connectToNetworkBackgroundworker()
        {
            barStaticItemStatus.Caption = "Connecting...";
            barStaticItemStatus.Glyph = imageCollectionComponentsStatus.Images["Refreshing"];
            barButtonItemOpen.Enabled = false;
            barButtonItemSave.Enabled = false;
            barButtonItemSaveAs.Enabled = false;
            barButtonItemConnectToNetwork.Enabled = false;

            BackgroundWorker backgroundWorker1_connectToNetwork = new BackgroundWorker();
            backgroundWorker1_connectToNetwork.DoWork += new DoWorkEventHandler(backgroundWorker1_connectToNetwork_DoWork);
            backgroundWorker1_connectToNetwork.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_connectToNetwork_RunWorkerCompleted);
            backgroundWorker1_connectToNetwork.RunWorkerAsync();
        }

        /// <summary>
        /// Uses the same success test as connectToNetwork and passes the result to the completion
        /// handler through e.Result.
        /// </summary>
        private void backgroundWorker1_connectToNetwork_DoWork(object sender, DoWorkEventArgs e)
        {
            bool success = network.ConnectToDriver();
            if (success)
                network.InitialScanNetwork();
            success = (network != null && network.Components != null) ? success &= network.Components.Count > 0 : success;
            e.Result = success;
        }

        private void backgroundWorker1_connectToNetwork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only Open is re-enabled here; this handler leaves the other three buttons that were
            // disabled before the worker started as they are.
            barButtonItemOpen.Enabled = true;
            // actionProgress on main will be called while finishing this     
            actionsAfterConnectToNetwork((bool)e.Result);
        }

        /// <summary>
        /// Both branches rebuild the central view. The old mainMDI is removed and cleared,
        /// SetVisibilityRibbonControls runs for the new viewType, and a control is added back only
        /// if that call set mainMDI again.
        /// </summary>
        private void actionsAfterConnectToNetwork(bool success)
        {
            if (success)
            {
                // From here on, progress events from network reach ActionProgressHandler.
                network.ActionProgressEvent += new Network.ActionProgress(this.ActionProgressHandler);
                checkGuiMode();

                barCheckItemTreeView.Checked = true;

                // A successful connect always opens in the tree view, matching the tree-view item
                // checked just above.
                viewType = Constants_DNT.ViewType.TreeView;

                if (mainMDI != null)
                {
                    panelControl1.Controls.Remove(mainMDI);
                    mainMDI = null;
                }

                SetVisibilityRibbonControls();

                if (mainMDI != null)
                {
                    // The control is added through Invoke when this runs off the panel's thread.
                    if (panelControl1.InvokeRequired)
                    {
                        panelControl1.Invoke(new Action(() =>
                        {
                            panelControl1.Controls.Add(mainMDI);
                        }));
                    }
                    else
                    {
                        panelControl1.Controls.Add(mainMDI);
                    }
                }

                barStaticItemStatus.Caption = "Initial info update...";
                barStaticItemStatus.Glyph = imageCollectionStatus.Images["REFRESH"];
                // Marks the refresh thread active. Automatic refresh is switched off on every
                // successful connect, and the toggle is set to match.
                network.RefreshThreadActive = true;

                network.AutoRefreshEnabled = false;
                barToggleSwitchItemAutomaticRefresh.Checked = network.AutoRefreshEnabled;

                barStaticItemAutoRefreshTime.Caption = "Autorefresh every " + network.AutoRefreshSettings_TimeSpan.Minutes.ToString() + " minutes.";
                // Shows Now when the planned moment has already passed, otherwise its clock time.
                barStaticItemNextAutorefresh.Caption = "Next autorefresh: " + ((network.NextAutoRefreshMoment < DateTime.Now) ? "Now" : network.NextAutoRefreshMoment.ToString("HH:mm:ss"));
                barStaticItemLastInfoUpdate.Caption = "";
            }
            else
            {
                // Errors while building the no-connection view are swallowed, and the status bar
                // keeps whatever it showed before.
                try
                {
                    checkGuiMode();

                    // NoConnection is the view passed to SetVisibilityRibbonControls when the
                    // driver failed or the scan found no components.
                    viewType = Constants_DNT.ViewType.NoConnection;

                    if (mainMDI != null)
                    {
                        panelControl1.Controls.Remove(mainMDI);
                        mainMDI = null;
                    }

                    SetVisibilityRibbonControls();

                    if (mainMDI != null)
                    {
                        if (panelControl1.InvokeRequired)
                        {
                            panelControl1.Invoke(new Action(() =>
                            {
                                panelControl1.Controls.Add(mainMDI);
                            }));
                        }
                        else
                        {
                            panelControl1.Controls.Add(mainMDI);
                        }
                    }

                    barStaticItemStatus.Caption = "No connection found";
                    barStaticItemStatus.Glyph = imageCollectionStatus.Images["FAILED"];

                    barStaticItemLastInfoUpdate.Caption = "";
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Handles network progress. It may be called off the UI thread, so it first re-runs itself
        /// through Invoke; then it records the event, updates the status captions, passes the event
        /// to mainMDI and re-enables Refresh All when a manual refresh-all ends. Any exception is
        /// swallowed.
        /// </summary>
        private void ActionProgressHandler(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
            try
            {
                // Invoke blocks the calling thread until the UI thread has run the handler.
                if (this.InvokeRequired)
                {
                    // An event that waited while the window closed finds it disposed and is dropped.
                    this.Invoke(new Action(() => { if (!IsDisposed) ActionProgressHandler(actionType, nodeNumber, actionStarted, success, setting); }));
                    return;
                }

                // Stored before the status is updated, so later code can read the last action,
                // node and outcome.
                lastEventActionType = actionType;
                lastEventNodeNumber = nodeNumber;
                lastEventActionStarted = actionStarted;
                lastEventSuccess = success;
                lastEventSetting = setting;

                setStatusActionProgress(actionType, nodeNumber, actionStarted, success, setting);

                checkGuiMode();

                // The captions follow the auto-refresh state on every event, and with it off both
                // are reset. A one-minute interval reads "Every minute.", others read, for
                // example, "Every 5 minutes.".
                if (network.AutoRefreshEnabled)
                {
                    barStaticItemAutoRefreshTime.Caption = "Every " + ((network.AutoRefreshSettings_TimeSpan.Minutes == 1) ? "minute." : network.AutoRefreshSettings_TimeSpan.Minutes.ToString() + " minutes.");
                    barStaticItemNextAutorefresh.Caption = "Next info update: " + ((network.NextAutoRefreshMoment < DateTime.Now) ? "now..." : network.NextAutoRefreshMoment.ToString("HH:mm:ss"));
                }
                else
                {
                    barStaticItemAutoRefreshTime.Caption = "Autorefresh disabled.";
                    barStaticItemNextAutorefresh.Caption = "";
                }

                // mainMDI is null until a view has been built; events in that time only update the
                // status bar.
                if (mainMDI != null)
                {
                    if (mainMDI.InvokeRequired)
                    {
                        mainMDI.Invoke(new Action(() =>
                        {
                            mainMDI.ActionProgress(actionType, nodeNumber, actionStarted, success, setting);
                        }));
                    }
                    else
                    {
                        mainMDI.ActionProgress(actionType, nodeNumber, actionStarted, success, setting);
                    }
                }

                // Refresh All is re-enabled only by the closing event of a ManualRefreshAll
                // (actionStarted false), whether it succeeded or not.
                if (actionType == Constants_DNT.ActionType.ManualRefreshAll && actionStarted == false)
                {
                    barButtonItemRefreshAll.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
