/*
 * Keeps one shared map from node number to component object, filled either from a live read of the
 * driver or from a saved file. InitialScanNetwork reads the driver's node, version and serial
 * lists and turns each node into a component through CreateComponent. ConvertFromOldV1File and
 * ConvertFromV6JsonFile build the same kind of map from file data, with the components set up
 * without the driver. Each path builds a complete new map and then assigns it to components in one
 * step. ConnectToDriver and DisconnectDriver switch between live and offline mode. Every member
 * that uses the driver reads the driver field at call time, so after a reconnect they all use the
 * newest instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using static WeldaVo.Constants;
using ZenveRa;

namespace WeldaVo.Components
{
    public partial class Network
    {
        #region properties
        private bool manualRefresh = false;
        /// <summary>
        /// ConnectToDriver replaces this field each time it runs. The constructor sets it, so it is
        /// never null once the object exists. Code that reads it later gets whichever instance is
        /// current at that moment.
        /// </summary>
        private NornetixDriver driver;

        private Thread rThread;
        /// <summary>
        /// A ConcurrentQueue, so one thread can enqueue actions while another dequeues them without
        /// an extra lock around the queue.
        /// </summary>
        private ConcurrentQueue<QueueAction> autoRefreshActionQueue = new ConcurrentQueue<QueueAction>();

        private FileInformation fileInformation;

        /// <summary>
        /// Node rows keyed by node number. InitialScanNetwork replaces the whole dictionary.
        /// Neither file import assigns it, so after an import it still holds the rows from the last
        /// live scan.
        /// </summary>
        private Dictionary<int, NetworkRow> network = new Dictionary<int, NetworkRow>();
        /// <summary>
        /// Version text keyed by node number. It is replaced together with network on each live
        /// scan and is used to look up each node's version.
        /// </summary>
        private Dictionary<int, string> softwareList = new Dictionary<int, string>();
        /// <summary>
        /// A successful ConnectToDriver sets this to false. A failed connect sets it to true, and
        /// so does DisconnectDriver, before its background work starts.
        /// </summary>
        private bool offlineMode = false;
        /// <summary>
        /// Copied into Connection_logDriver of each new driver, in the constructor and in
        /// ConnectToDriver. A change to this field only affects drivers created after the change.
        /// </summary>
        private bool driverLog = false;
        protected bool unlockComponent = false;
        private NornetixCsm csmdriver = new NornetixCsm();

        /// <summary>
        /// Null until the first successful scan or file import.
        /// </summary>
        private SortedDictionary<int, InterfaceComponentsV2> components;

        public event UserAction UserActionEvent;

        public event Unlock UnlockEvent;

        private bool firstRefresh = true;
        private bool rfInfoRefresh = false;
        private DateTime lastRfStatsUpdate;
        /// <summary>
        /// Starts at construction time, so the first automatic refresh is already due.
        /// </summary>
        private DateTime nextAutoRefreshMoment = DateTime.Now;
        private bool isRefreshing = true;
        /// <summary>
        /// DisconnectDriver clears this before it starts the background disconnect, so it is
        /// already false while the driver may still be connected.
        /// </summary>
        private bool refreshThreadActive = false;
        private int lastIdentifiedNodeNumber = -1;

        private bool autoRefreshEnabled = true;
        /// <summary>
        /// Five minutes: 0 hours, 5 minutes, 0 seconds.
        /// </summary>
        private TimeSpan autoRefreshSettings_TimeSpan = new TimeSpan(0, 5, 0);

        /// <summary>
        /// Has a getter only, so code outside the class can read when the next automatic refresh is
        /// due but cannot change it.
        /// </summary>
        public DateTime NextAutoRefreshMoment
        {
            get { return nextAutoRefreshMoment; }
        }


        public event ActionProgress ActionProgressEvent;

        #endregion

        #region private functions
        /// <summary>
        /// Private, so code outside this class cannot create a Network and has to use Instance.
        /// </summary>
        private Network()
        {
            // Only this first driver gets a log application name. The drivers created later in
            // ConnectToDriver set only the log flag.
            driver = new NornetixDriver
            {
                Connection_logDriver = driverLog,
                DriverLogApplicationName = "NornetixNetworkTool"
            };
            // Attaching the handler here means user-action events from this first driver are
            // handled even if ConnectToDriver is never called.
            driver.UserActionEvent += new NornetixDriver.UserAction(DriverUserActionEventHandler);
        }

        /// <summary>
        /// Chooses a component class for one node and returns a set-up instance of it. The caller
        /// passes the product number it parsed, which the type tests use. InitialScanNetwork and
        /// both file converters call this method, so a change to the test order or to either setup
        /// branch affects live scans and file imports alike. The result is never null.
        /// </summary>
        private InterfaceComponentsV2 CreateComponent(NornetixDriver driver, NetworkRow node, int productVersion, string softwareVersion, string productSerial, bool convertionFile = false)
        {
            InterfaceComponentsV2 element;

            // These checks run in this order and the first match decides the class. Moving one
            // check can change which class a node gets when more than one test would accept the
            // same node.
            if (ComponentChildBmb.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmb();
            }
            else if (ComponentChildBmbBasic.IsComponent(productVersion, node))
            {
                // Reached only after the general Bmb test has rejected the node. A node that both
                // tests accept therefore gets the general Bmb class.
                element = new ComponentChildBmbBasic();
            }
            else if (ComponentChildBmbConnect.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbConnect();
            }
            else if (ComponentChildBmbFocus2.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbFocus2();
            }
            else if (ComponentChildBmbEnergy.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbEnergy();
            }
            else if (ComponentChildBmbEco.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbEco();
            }
            else if (ComponentChildBmbReno.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbReno();
            }
            else if (ComponentChildBmbDin.IsComponent(productVersion, node))
            {
                element = new ComponentChildBmbDin();
            }
            else if (ComponentChildIav.IsComponent(productVersion, node))
            {
                element = new ComponentChildIav();
            }
            else if (ComponentChildVcb.IsComponent(productVersion, node, driver))
            {
                element = new ComponentChildVcb();
            }
            else if (ComponentChildVsb.IsComponent(productVersion, node))
            {
                element = new ComponentChildVsb();
            }
            else if (ComponentChildUcbPerilex.IsComponent(productVersion, node))
            {
                // Perilex is tested before the plain Ucb class. A node that both tests accept gets
                // the Perilex class.
                element = new ComponentChildUcbPerilex();
            }
            else if (ComponentChildUcb.IsComponent(productVersion, node))
            {
                element = new ComponentChildUcb();
            }
            else if (ComponentChildUcbBat.IsComponent(productVersion, node))
            {
                element = new ComponentChildUcbBat();
            }
            else if (ComponentChildSdr.IsComponent(productVersion, node))
            {
                element = new ComponentChildSdr();
            }
            else if (ComponentChildAcb.IsComponent(productVersion, node))
            {
                element = new ComponentChildAcb();
            }
            else if (ComponentChildCcb.IsComponent(productVersion, node, driver))
            {
                element = new ComponentChildCcb();
            }
            else if (ComponentChildBcb.IsComponent(productVersion, node))
            {
                element = new ComponentChildBcb();
            }
            else if (ComponentChildWxsensor.IsComponent(productVersion, node, driver))
            {
                element = new ComponentChildWxsensor();
            }
            else if (ComponentChildEav.IsComponent(productVersion, node))
            {
                element = new ComponentChildEav();
            }
            else
            {
                // A node that no check accepts still gets a component, so every network entry maps
                // to exactly one element.
                element = new ComponentChildUnknown();
            }
            // Imported components are set up without the driver. The driver still reaches the
            // three IsComponent checks above that take it, even during a file conversion.
            if (!convertionFile)
            {
                // Live setup hands the driver to the component. In the conversion branch, the cast
                // requires every class above to derive from ComponentBase, and it throws
                // InvalidCastException for any that does not.
                element.setupComponent(driver, node, productVersion, softwareVersion, productSerial);
            }
            else
            {
                ((ComponentBase)element).SetupComponentConvertion(node, productVersion, softwareVersion, productSerial);
            }
            return element;
        }
        #endregion

        #region driver communication
        /// <summary>
        /// Returns the shared object held in _instance. The constructor is private, so all callers
        /// work with this one object, its driver and its component map.
        /// </summary>
        public static Network Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Creates a new driver and tries to connect it. On success it turns logging off, calls
        /// Netw_installerSet with false, clears offline mode and returns true. On failure it sets
        /// offline mode and returns false. In both cases the old driver instance has already been
        /// replaced by the new one, even if the new one never connected.
        /// </summary>
        public bool ConnectToDriver()
        {
            // Each connect builds a new driver instance. Only the UserActionEvent handler is
            // attached again to the new instance.
            driver = new NornetixDriver
            {
                Connection_logDriver = driverLog
            };
            driver.UserActionEvent += new NornetixDriver.UserAction(DriverUserActionEventHandler);
            if (driver.Connection_connect(ComponentType.Unknown, false))
            {
                offlineMode = false;
                // Logging is turned off right after each successful connect, before the method
                // returns and before any scan can run on the new connection.
                driver.Board_turnOffAllLogging(true);

                driver.Netw_installerSet(false);

                return true;
            }
            else
            {
                // A failed connect puts the tool in offline mode. DisconnectDriver does the same.
                offlineMode = true;
                return false;
            }
        }

        public void addDriverCommandOutputEvent(NornetixDriver.CommandOutput commandOutput)
        {
            // The handler goes on the driver instance that exists now. A later ConnectToDriver
            // replaces that instance, and this handler is not moved to the new one.
            driver.CommandOutputEvent += commandOutput;
        }

        /// <summary>
        /// Read from the current driver on each access, so after a reconnect this reports the log
        /// path of the new instance.
        /// </summary>
        public string driverCommandLogLocation
        {
            get { return driver.DriverLogSubPathName; }
        }
        /// <summary>
        /// Like driverCommandLogLocation, this reads the file name from whichever driver instance
        /// is current.
        /// </summary>
        public string driverCommandLogFilename
        {
            get { return driver.DriverLogFileName; }
        }

        /// <summary>
        /// InitialScanNetwork clears this at the start of each live scan. The file converters leave
        /// it unchanged.
        /// </summary>
        public bool IsUploaded { get; set; }

        /// <summary>
        /// Returns before the driver is disconnected, so DriverConnected may still report true for
        /// a short time after this call. Only the two flags change at once.
        /// </summary>
        public void DisconnectDriver()
        {
            refreshThreadActive = false;
            offlineMode = true;
            // The disconnect runs on a worker thread so the caller does not wait on the driver.
            // The flags above are cleared first, so the refresh loop and offline checks see the
            // change at once.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += BackgroundWorker1_disconnectDriver_DoWork;
            // RunWorkerAsync runs DoWork on a thread-pool thread. No RunWorkerCompleted handler is
            // attached, so nothing is notified when the disconnect finishes.
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the driver field when it runs, not when DisconnectDriver was called. If the driver
        /// is no longer connected by then, it does nothing.
        /// </summary>
        private void BackgroundWorker1_disconnectDriver_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception from the driver calls below is caught and dropped, so the worker
            // always ends without an error result.
            try
            {
                if (this.DriverConnected)
                {
                    // This local copy shadows the network field. It is read fresh from the driver
                    // so the overrule clear targets the nodes present right now.
                    Dictionary<int, NetworkRow> network = driver.Netw_networkGet();
                    if (network != null && network.Count > 0)
                    {
                        // With known nodes, their overrule is cleared as part of the disconnect.
                        // With no nodes, or a null list, a plain disconnect is used.
                        driver.Connection_disconnectClearOverrule(network.Keys.ToList());
                    }
                    else
                    {
                        driver.Connection_disconnect();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks the current driver on each access and caches nothing, so the answer always refers
        /// to the instance created by the latest ConnectToDriver, or by the constructor.
        /// </summary>
        public bool DriverConnected
        {
            get
            {
                return driver.Connection_isConnected();
            }
        }

        /// <summary>
        /// Like DriverConnected, this reads from the current driver instance on every access.
        /// </summary>
        public DriverConnectionType DriverConnectionType
        {
            get { return driver.Connection_getType(); }
        }

        public void addUpdateEvent(NornetixCsm.UpdateAction UpdateActionEvent)
        {
            // These handlers belong to csmdriver, which is created once with the object and is not
            // replaced by ConnectToDriver.
            csmdriver.UpdateActionEvent += UpdateActionEvent;
        }

        public void removeUpdateEvent(NornetixCsm.UpdateAction UpdateActionEvent)
        {
            csmdriver.UpdateActionEvent -= UpdateActionEvent;
        }

        /// <summary>
        /// Rebuilds the component map from three fresh driver reads: nodes, versions and serials.
        /// For each node, the version text is split by ParseProductSoftwareVersion before
        /// CreateComponent chooses a class. The new map is assigned only after every node has been
        /// built. If a driver call or a component setup throws, components keeps its old set, but
        /// network and softwareList may already hold the new reads.
        /// </summary>
        public void InitialScanNetwork()
        {
            // When the driver is not connected, nothing changes: components, network and
            // IsUploaded keep their previous values.
            if (this.DriverConnected)
            {
                // Each new scan marks the loaded network as not uploaded.
                this.IsUploaded = false;
                // network and softwareList are kept on the object. The serial list below is used
                // only for this scan.
                network = driver.Netw_networkGet();
                softwareList = driver.Netw_versionGet();
                Dictionary<int, string> serialList = driver.Netw_serialGet();
                // A SortedDictionary, so components enumerate in ascending node number whatever
                // order the driver returned the nodes in.
                SortedDictionary<int, InterfaceComponentsV2> newComponents = new SortedDictionary<int, InterfaceComponentsV2>();

                foreach (var item in network)
                {
                    NetworkRow node = item.Value;
                    // If no version is listed for a node, softwareVersion stays null and is passed
                    // on as null.
                    softwareList.TryGetValue(item.Key, out String softwareVersion);
                    // Takes the version text, which may be null, and returns the product number
                    // used for type detection plus the version string stored on the component.
                    ParseProductSoftwareVersion(softwareVersion, out int productVersion, out String version);

                    // A node without a listed serial is shown as "N/A" rather than left null.
                    if (!serialList.TryGetValue(item.Key, out String productSerial))
                    {
                        productSerial = "N/A";
                    }

                    // Keys come from the driver's network dictionary, so they are unique and Add
                    // cannot hit a duplicate here.
                    newComponents.Add(item.Key, CreateComponent(driver, node, productVersion, version, productSerial));
                }

                // Locations carry over only when the node count is unchanged, and only to the
                // nodes whose number is in both scans.
                if (components != null && components.Count == newComponents.Count)
                {
                    // For example, an old scan with nodes 1, 2 and 3 and a new scan with nodes 1,
                    // 2 and 4 have equal counts. Nodes 1 and 2 keep their locations, and node 4
                    // keeps whatever CreateComponent gave it. If the new scan has only nodes 1 and
                    // 2, the counts differ and no location is copied.
                    foreach (int key in components.Keys)
                    {
                        if (newComponents.TryGetValue(key, out InterfaceComponentsV2 newComponent))
                            newComponent.Location = components[key].Location;
                    }
                }
                // The whole set is replaced at once, so readers of components never see a
                // half-built scan.
                components = newComponents;
            }
        }
        #endregion
        #region File

        /// <summary>
        /// Builds one component for each old component object. Its network row comes from the
        /// matching text row in networkList, and its sensors, settings, errors and fan data come
        /// from the old object's row lists. Each component is created through CreateComponent in
        /// conversion mode, receives its data through the ComponentBase setters, and is marked as
        /// initially updated. The method returns true whenever it completes. An exception from a
        /// row that is too short or from a repeated node number escapes before components is
        /// assigned, so the old set stays.
        /// </summary>
        public bool ConvertFromOldV1File(List<String[]> networkList, List<ClassComponentsInterface> oldComponents)
        {
            SortedDictionary<int, InterfaceComponentsV2> newcomponents = new SortedDictionary<int, InterfaceComponentsV2>();
            foreach (var component in oldComponents)
            {
                // A new row for each component, so fields that no matching text row fills hold
                // NetworkRow defaults and never values from the previous component.
                NetworkRow node = new NetworkRow();
                // Each row is read by position: 0 node, 1 addr, 2 type, 3 ptcl, 4 cerr, 5 prnt, 6
                // asso, 7 stts, 8 status text, 9 cntdwn, 10 dbt, 11 trgt, 12 cval, 13 snsr, 14
                // ovrl, 15 capin, 16 capout, 17 tree, 18 temp or blnc, 19 info. A matching row
                // needs at least 19 entries. When an integer parse fails, that field keeps its
                // default.
                foreach (var row in networkList)
                {
                    // Node numbers are compared as text. A row holding "05" does not match node 5.
                    // If no row matches, the node keeps a fresh NetworkRow with default fields. If
                    // several rows match, the last one overwrites the earlier ones.
                    if (row[0] == component.Nodenumber.ToString())
                    {
                        // A matching row[0] equals the text of an int, so this parse always
                        // succeeds inside the if.
                        if (int.TryParse(row[0], out int val))
                        {
                            node.node = val;
                        }
                        // Network type and sub are not in the old rows, so they get fixed values:
                        // Communication.None and 0.
                        node.netw = Communication.None;
                        if (int.TryParse(row[1], out val))
                        {
                            node.addr = val;
                        }
                        node.sub = 0;
                        // Text columns are trimmed and lower-cased, so a cell " ABC " is stored as
                        // "abc".
                        node.type = row[2].Trim().ToLower();
                        if (int.TryParse(row[3], out val))
                        {
                            node.ptcl = val;
                        }
                        if (int.TryParse(row[4], out val))
                        {
                            node.cerr = val;
                        }
                        if (int.TryParse(row[5], out val))
                        {
                            node.prnt = val;
                        }
                        if (int.TryParse(row[6], out val))
                        {
                            node.asso = val;
                        }
                        // Reset here and set again from column 8 by the switch further down.
                        node.stts = row[7].Trim().ToLower();
                        node.stat = Status.None;
                        // Column 8 is skipped in this sequence. The status switch after the layout
                        // check reads it.
                        if (int.TryParse(row[9], out val))
                        {
                            node.cntdwn = val;
                        }
                        if (int.TryParse(row[10], out val))
                        {
                            node.dbt = val;
                        }
                        if (int.TryParse(row[11], out val))
                        {
                            node.trgt = val;
                        }
                        if (int.TryParse(row[12], out val))
                        {
                            node.cval = val;
                        }
                        if (int.TryParse(row[13], out val))
                        {
                            node.snsr = val;
                        }
                        if (int.TryParse(row[14], out val))
                        {
                            node.ovrl = val;
                        }
                        if (int.TryParse(row[15], out val))
                        {
                            node.capin = val;
                        }
                        if (int.TryParse(row[16], out val))
                        {
                            node.capout = val;
                        }
                        node.tree = row[17].Trim().ToLower();
                        // The row length tells the two layouts apart. Rows of 20 or more entries
                        // hold temp and info at 18 and 19. Shorter rows hold blnc at 18 and have
                        // no temp or info.
                        if (row.Length > 19)
                        {
                            // double.TryParse uses the current culture, so the decimal separator
                            // in the file must match the culture of the machine for the
                            // temperature to parse.
                            if (double.TryParse(row[18], out double tempDub))
                            {
                                node.temp = tempDub;
                            }
                            node.info = row[19].Trim().ToLower();
                        }
                        else
                        {
                            if (int.TryParse(row[18], out val))
                            {
                                node.blnc = val;
                            }
                        }
                        // Status text is compared after trimming and lower-casing. "auto" and
                        // "aut0" both mean automatic mode. Any other text leaves Status.None.
                        switch (row[8].Trim().ToLower())
                        {
                            case "auto":
                                node.stat = Status.AutomaticMode;
                                break;
                            case "aut0":
                                node.stat = Status.AutomaticMode;
                                break;
                            case "aut1":
                                node.stat = Status.Boost10min;
                                break;
                            case "aut2":
                                node.stat = Status.Boost20min;
                                break;
                            case "aut3":
                                node.stat = Status.Boost30min;
                                break;
                            case "man1":
                                node.stat = Status.ManualMode1;
                                break;
                            case "man2":
                                node.stat = Status.ManualMode2;
                                break;
                            case "man3":
                                node.stat = Status.ManualMode3;
                                break;
                            case "empt":
                                node.stat = Status.EmptyHouse;
                                break;
                            case "cnt1":
                                node.stat = Status.PermanentManualMode1;
                                break;
                            case "cnt2":
                                node.stat = Status.PermanentManualMode2;
                                break;
                            case "cnt3":
                                node.stat = Status.PermanentManualMode3;
                                break;
                            case "alrm":
                                node.stat = Status.AlarmMode;
                                break;
                            default:
                                node.stat = Status.None;
                                break;
                        }
                    }
                }
                // A product version that does not parse as an integer becomes 0 before type
                // detection.
                if (!int.TryParse(component.ProductVersion, out int productVersion))
                {
                    productVersion = 0;
                }

                // Version and serial are passed on as text, exactly as the old object holds them.
                // Only the product version is parsed first.
                InterfaceComponentsV2 newcomponent = CreateComponent(driver, node, productVersion, component.SoftwareVersion, component.ProductSerial, true);
                // The location comes from the file, not from any component loaded earlier.
                newcomponent.Location = component.Location;

                // Sensor values that fail to parse are left out, so the component receives only
                // the values that parsed.
                Dictionary<SensorType, double> sensors = new Dictionary<SensorType, double>();
                // Sensor labels must match exactly, including units and the degree sign. Unknown
                // labels are dropped. Each label may appear once per component, because Add throws
                // on a second entry for the same sensor type.
                foreach (var row in component.getSensorValues())
                {
                    // row[0] is the label and row[1] the value. A row with fewer than two entries
                    // throws when row[1] is read under a matching label.
                    switch (row[0])
                    {
                        // Labels are matched whole, not by prefix, so "Temperature outside air
                        // (°C)" reaches its own case and not this one.
                        case "Temperature (°C)":
                            if (double.TryParse(row[1], out double tempDob))
                            {
                                sensors.Add(SensorType.Temperature, tempDob);
                            }
                            break;
                        case "CO2 (ppm)":
                            if (double.TryParse(row[1], out double co2Dob))
                            {
                                sensors.Add(SensorType.CO2, co2Dob);
                            }
                            break;
                        case "RH (%)":
                            if (double.TryParse(row[1], out double rhDob))
                            {
                                sensors.Add(SensorType.RH, rhDob);
                            }
                            break;
                        case "Fan speed (rpm)":
                            if (double.TryParse(row[1], out double fanspeedDob))
                            {
                                sensors.Add(SensorType.FanspeedFiltered, fanspeedDob);
                            }
                            break;
                        case "PWM IN value":
                            if (double.TryParse(row[1], out double pwmInValue))
                            {
                                sensors.Add(SensorType.PwmInValue, pwmInValue);
                            }
                            break;
                        case "PWM IN period":
                            if (double.TryParse(row[1], out double pwmInPeriod))
                            {
                                sensors.Add(SensorType.PwmInPeriod, pwmInPeriod);
                            }
                            break;
                        case "PWM IN duty-cycle":
                            if (double.TryParse(row[1], out double pwmInDuty))
                            {
                                sensors.Add(SensorType.PwmInDuty, pwmInDuty);
                            }
                            break;
                        case "Temperature outside air (°C)":
                            if (double.TryParse(row[1], out double tempOut))
                            {
                                sensors.Add(SensorType.TemperatureOutside, tempOut);
                            }
                            break;
                        case "Temperature heatstrip (°C)":
                            if (double.TryParse(row[1], out double tempHeat))
                            {
                                sensors.Add(SensorType.TemperatureStrip, tempHeat);
                            }
                            break;
                        case "Temperature incoming air (°C)":
                            if (double.TryParse(row[1], out double tempEav))
                            {
                                sensors.Add(SensorType.TemperatureIncoming, tempEav);
                            }
                            break;
                    }
                }
                ((ComponentBase)newcomponent).SetSensorValues(sensors);

                // Settings are grouped first by SettingType and then by Setting within each group.
                // The component receives this nested map in one call.
                Dictionary<SettingType, Dictionary<Setting, ConfigRow>> userSettings = new Dictionary<SettingType, Dictionary<Setting, ConfigRow>>();

                foreach (var row in component.getUserSettings())
                {
                    SettingType settingType = SettingType.None;
                    ConfigRow c = new ConfigRow()
                    {
                    };
                    // The label is in column 1, the parameter id in column 0 and the value in
                    // column 2. An unknown label keeps SettingType.None and the default setting,
                    // and is still stored under None.
                    switch (row[1])
                    {
                        case "Automatic minimum level (%)":
                            c.setting = Setting.NodeConfigAutomaticMinimum;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Automatic maximum level (%)":
                            c.setting = Setting.NodeConfigAutomaticMaximum;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Flow capacity (m³/h)":
                            c.setting = Setting.NodeConfigMaximumFlow;
                            settingType = SettingType.NodeConfig;
                            break;
                        // This label is stored under Fan, not NodeConfig, so it shares a key with
                        // the service setting "MAX FAN OUT".
                        case "Maximum percentage of fanspeed (%)":
                            c.setting = Setting.FanAbsoluteMaximumFanspeed;
                            settingType = SettingType.Fan;
                            break;
                        case "Manual button 1 level (%)":
                            c.setting = Setting.NodeConfigManualButton1;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Manual button 2 level (%)":
                            c.setting = Setting.NodeConfigManualButton2;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Manual button 3 level (%)":
                            c.setting = Setting.NodeConfigManualButton3;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Manual time (min)":
                            c.setting = Setting.NodeConfigManualTime;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "CO2 setpoint (ppm)":
                            c.setting = Setting.NodeConfigCo2Setpoint;
                            settingType = SettingType.NodeConfig;
                            break;
                        // This label is filed under ParaSet, not NodeConfig, so it sits in a
                        // different group from the other node labels around it.
                        case "CO2 algoritme":
                            c.setting = Setting.NodeParaCo2Algoritme;
                            settingType = SettingType.ParaSet;
                            break;
                        case "RH setpoint (%)":
                            c.setting = Setting.NodeConfigRhSetpoint;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "RH delta":
                            c.setting = Setting.NodeConfigRhDelta;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Temperature dependent":
                            c.setting = Setting.NodeConfigTemperatureDependent;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "ModBus address":
                            c.setting = Setting.ModBusAddress;
                            settingType = SettingType.ModBus;
                            break;
                        // Both spellings of the offset label map to the same setting. If a file
                        // holds both, only the first one is kept.
                        case "ModBus parameter address offset":
                        case "ModBus parameter address offset (first register)":
                            c.setting = Setting.ModBusOffset;
                            settingType = SettingType.ModBus;
                            break;
                        case "Switch mode":
                            c.setting = Setting.NodeConfigSwitchSensorSwitchMode;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Switch value (% or m³h)":
                            c.setting = Setting.NodeConfigSwitchSensorSwitchValue;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Hybride value (%)":
                            c.setting = Setting.NodeConfigActuatorHybridValue;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Range (s)":
                            c.setting = Setting.NodeConfigActuatorRange;
                            settingType = SettingType.NodeConfig;
                            break;
                        case "Type":
                            c.setting = Setting.NodeConfigActuatorType;
                            settingType = SettingType.NodeConfig;
                            break;
                    }
                    // row[0] and row[2] are parsed whatever the label was. If a parse fails, that
                    // field keeps its ConfigRow default.
                    if (int.TryParse(row[0], out int setting))
                    {
                        c.parameterId = setting;
                    }
                    if (int.TryParse(row[2], out int value))
                    {
                        c.value = value;
                    }
                    // A second row for the same setting within a type makes Add throw. The catch
                    // drops that row, so the first occurrence wins.
                    try
                    {
                        if (!userSettings.ContainsKey(settingType))
                        {
                            userSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                        }
                        userSettings[settingType].Add(c.setting, c);
                    }
                    catch (Exception)
                    {
                    }
                }
                ((ComponentBase)newcomponent).SetUserSettings(userSettings);

                // Same two-level shape as userSettings, but filled from the service rows and
                // passed to a separate setter.
                Dictionary<SettingType, Dictionary<Setting, ConfigRow>> serviceSettings = new Dictionary<SettingType, Dictionary<Setting, ConfigRow>>();
                foreach (var row in component.getServiceSettings())
                {
                    SettingType settingType = SettingType.None;
                    ConfigRow c = new ConfigRow();

                    // Service rows carry the label in column 0 and the value in column 2. No
                    // parameter id is read for them.
                    switch (row[0])
                    {
                        // Service labels are upper case and matched case-sensitively, so "auto
                        // calib" in lower case would not match and the row would be skipped.
                        case "NODE_SET_OVERRULE":
                            settingType = SettingType.Overrule;
                            c.setting = Setting.NodeParaOverrule;
                            break;
                        case "AUTO CALIB":
                            settingType = SettingType.Fan;
                            c.setting = Setting.FanAutoCalibrationActive;
                            break;
                        case "MAX HIGH LEVEL":
                            settingType = SettingType.Fan;
                            c.setting = Setting.FanMaximumHighLevelOnSilentBox;
                            break;
                        case "MIN FAN SPEED":
                            settingType = SettingType.Fan;
                            c.setting = Setting.FanAbsoluteMinimumFanspeed;
                            break;
                        case "MAX FAN OUT":
                            settingType = SettingType.Fan;
                            c.setting = Setting.FanAbsoluteMaximumFanspeed;
                            break;
                        case "BALANCE THRESH":
                            settingType = SettingType.VentCtrl;
                            c.setting = Setting.VentCtrlBalanceTreshold;
                            break;
                        case "CTRL TEMP DEP":
                            settingType = SettingType.VentCtrl;
                            c.setting = Setting.VentCtrlTemperatureDependend;
                            break;
                        case "CTRL TEMP LOW":
                            settingType = SettingType.VentCtrl;
                            c.setting = Setting.VentCtrlTemperatureLow;
                            break;
                        case "CTRL TEMP HIGH":
                            settingType = SettingType.VentCtrl;
                            c.setting = Setting.VentCtrlTemperatureHigh;
                            break;
                    }
                    // Because service settings are a separate map, a MAX FAN OUT row is stored
                    // even when the user settings already hold the same Fan key.
                    if (int.TryParse(row[2], out int value))
                    {
                        c.value = value;
                    }
                    // Unlike user settings, unknown service labels are skipped entirely instead of
                    // being stored under None.
                    if (settingType != SettingType.None)
                    {
                        try
                        {
                            if (!serviceSettings.ContainsKey(settingType))
                            {
                                serviceSettings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                            }
                            serviceSettings[settingType].Add(c.setting, c);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                ((ComponentBase)newcomponent).SetServiceSettings(serviceSettings);

                ((ComponentBase)newcomponent).SetRfStatistics(new RfStatistics());

                // Every error row becomes one Error, kept in file order.
                List<Error> errors = new List<Error>();
                foreach (var row in component.getErrors())
                {
                    Error newerror = new Error();
                    // Messages must match exactly. The two network messages include a trailing
                    // space. An unmatched message still adds an Error with default type and error
                    // fields.
                    switch (row[3])
                    {
                        case "Actual fan speed is 0 rpm!":
                            newerror.type = ErrorFunctionType.Fan;
                            newerror.error = ErrorType.ErrorFanspeedZero;
                            break;
                        case "Temperature sensor reads 0°C!":
                            newerror.type = ErrorFunctionType.Sensor;
                            newerror.error = ErrorType.ErrorTemperatureValueZero;
                            break;
                        case "CO2 sensor reads 0ppm!":
                            newerror.type = ErrorFunctionType.Sensor;
                            newerror.error = ErrorType.ErrorCo2ValueZero;
                            break;
                        case "CO2 sensor has a very high value!":
                            newerror.type = ErrorFunctionType.Sensor;
                            newerror.error = ErrorType.WarningCo2ValueTooHigh;
                            break;
                        case "RH sensor reads 0%!":
                            newerror.type = ErrorFunctionType.Sensor;
                            newerror.error = ErrorType.ErrorRhValueZero;
                            break;
                        case "Network connection lost! ":
                            newerror.type = ErrorFunctionType.Communication;
                            newerror.error = ErrorType.ErrorConnectionLost;
                            break;
                        case "Flow calibration has failed!":
                            newerror.type = ErrorFunctionType.Calibration;
                            newerror.error = ErrorType.ErrorCalibrationFailed;
                            break;
                        case "Network connection bad! ":
                        case "Network connection not optimal! Some messages are not received...":
                            newerror.type = ErrorFunctionType.Communication;
                            newerror.error = ErrorType.WarningConnectionBad;
                            break;
                        case "Empty Home is ON (complete network is permanent low)":
                            newerror.type = ErrorFunctionType.Ventilation;
                            newerror.error = ErrorType.InfoEmptyHomeActive;
                            break;
                    }
                    // Column 0 holds the priority, column 1 the node number and column 3 the
                    // message. Column 2 is not read.
                    if (int.TryParse(row[0], out int priority))
                    {
                        // The number is cast to ErrorPriority without a range check, so a value
                        // outside the enum is kept as it is.
                        newerror.priority = (ErrorPriority)priority;
                    }
                    // The node number comes from the row and not from the component, so an error
                    // row can carry a number different from the component it is attached to.
                    if (int.TryParse(row[1], out int nodeNumber))
                    {
                        newerror.nodeNumber = nodeNumber;
                    }
                    // Only connection errors set the network status. When a component has several,
                    // the last one in the file decides.
                    if (newerror.error == ErrorType.WarningConnectionBad || newerror.error == ErrorType.ErrorConnectionLost)
                    {
                        ((ComponentBase)newcomponent).SetNetworkStatus(newerror.priority);
                    }
                    errors.Add(newerror);
                }
                ((ComponentBase)newcomponent).SetErrors(errors);

                // Keyed by calibration point. The switch on column 0 chooses the key.
                Dictionary<FanCalib, FanCalibRow> fanCalibRows = new Dictionary<FanCalib, FanCalibRow>();
                foreach (var row in component.getFanCalib())
                {
                    FanCalibRow fanRow = new FanCalibRow();
                    // An unknown label also falls back to All. It then competes with a real "ALL"
                    // row for the same key.
                    FanCalib type = FanCalib.All;
                    // Valve points use the bare digits "2" to "9". A row labelled "1" matches no
                    // case and falls back to All.
                    switch (row[0])
                    {
                        case "ALL":
                            type = FanCalib.All;
                            break;
                        case "80%":
                            type = FanCalib.Calib80;
                            break;
                        case "2":
                            type = FanCalib.Valve2;
                            break;
                        case "3":
                            type = FanCalib.Valve3;
                            break;
                        case "4":
                            type = FanCalib.Valve4;
                            break;
                        case "5":
                            type = FanCalib.Valve5;
                            break;
                        case "6":
                            type = FanCalib.Valve6;
                            break;
                        case "7":
                            type = FanCalib.Valve7;
                            break;
                        case "8":
                            type = FanCalib.Valve8;
                            break;
                        case "9":
                            type = FanCalib.Valve9;
                            break;
                    }
                    // A value that does not parse is stored as -1. For example, the row
                    // {"3","1200","","45","7"} gives Valve3 with speed 1200, dPf -1, qOut 45 and
                    // kValue 7.
                    if (int.TryParse(row[1], out int datavalue))
                    {
                        fanRow.speed = datavalue;
                    }
                    else
                    {
                        fanRow.speed = -1;
                    }

                    if (int.TryParse(row[2], out datavalue))
                    {
                        fanRow.dPf = datavalue;
                    }
                    else
                    {
                        fanRow.dPf = -1;
                    }

                    if (int.TryParse(row[3], out datavalue))
                    {
                        fanRow.qOut = datavalue;
                    }
                    else
                    {
                        fanRow.qOut = -1;
                    }

                    if (int.TryParse(row[4], out datavalue))
                    {
                        fanRow.kValue = datavalue;
                    }
                    else
                    {
                        fanRow.kValue = -1;
                    }
                    // A second row for the same calibration point makes Add throw. The catch drops
                    // it, so the first row wins.
                    try
                    {
                        fanCalibRows.Add(type, fanRow);
                    }
                    catch (Exception)
                    {
                    }
                }
                ((ComponentBase)newcomponent).SetFanCalibration(fanCalibRows);

                // Performance values are stored as integers keyed by measurement, one value per
                // key.
                Dictionary<FanPerform, int> fanPerformance = new Dictionary<FanPerform, int>();
                foreach (var row in component.getFanPerform())
                {
                    FanPerform type = FanPerform.Unknown;
                    switch (row[0])
                    {
                        // Each pair of cases covers two label spellings for the same measurement.
                        case "Total system pressure (Pa)":
                        case "Total pressure (Pa)":
                            type = FanPerform.PressureTotal;
                            break;
                        case "Pressure @ output (Pa)":
                            type = FanPerform.PressureOut;
                            break;
                        case "Pressure @ valve n2 (Pa)":
                        case "Pressure @ valve 2 (Pa)":
                            type = FanPerform.PressureValve2;
                            break;
                        case "Pressure @ valve 3 (Pa)":
                        case "Pressure @ valve n3 (Pa)":
                            type = FanPerform.PressureValve3;
                            break;
                        case "Pressure @ valve 4 (Pa)":
                        case "Pressure @ valve n4 (Pa)":
                            type = FanPerform.PressureValve4;
                            break;
                        case "Pressure @ valve 5 (Pa)":
                        case "Pressure @ valve n5 (Pa)":
                            type = FanPerform.PressureValve5;
                            break;
                        case "Pressure @ valve 6 (Pa)":
                        case "Pressure @ valve n6 (Pa)":
                            type = FanPerform.PressureValve6;
                            break;
                        case "Pressure @ valve 7 (Pa)":
                        case "Pressure @ valve n7 (Pa)":
                            type = FanPerform.PressureValve7;
                            break;
                        case "Pressure @ valve 8 (Pa)":
                        case "Pressure @ valve n8 (Pa)":
                            type = FanPerform.PressureValve8;
                            break;
                        case "Current power (W)":
                            type = FanPerform.PowerNow;
                            break;
                        case "Average power (W)":
                            type = FanPerform.PowerAverage;
                            break;
                        case "Maximum power (W)":
                            type = FanPerform.PowerMaximum;
                            break;
                    }
                    // Rows with a non-integer value or an unknown label are dropped. For a
                    // duplicate type, the first row wins.
                    if (int.TryParse(row[1], out int datavalue))
                    {
                        try
                        {
                            if (type != FanPerform.Unknown)
                            {
                                fanPerformance.Add(type, datavalue);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                ((ComponentBase)newcomponent).SetFanPerformance(fanPerformance);
                ((ComponentBase)newcomponent).SetIsInitialUpdatedTrue();
                // Each old component needs its own node number. A repeated number makes Add throw,
                // and nothing here catches it.
                newcomponents.Add(newcomponent.Nodenumber, newcomponent);
            }
            // Imported components replace the current set completely. No locations or data from an
            // earlier scan survive.
            components = newcomponents;
            // true is the only value this method returns. Failures come out as exceptions instead.
            return true;
        }

        /// <summary>
        /// Reads back what ConvertNetworkToJsonDntFile (Network.ConvertToDntFile.cs) writes: one component per info
        /// node with its network row, versions, serial, sensors, RF values and node settings; node 1
        /// also gets the box data. A file without info nodes is no network file: false, and the
        /// components stay as they are.
        /// </summary>
        public bool ConvertFromV6JsonFile(DorvoVan.DntFile dntFile)
        {
            // The checks run left to right and stop at the first null, so a missing InfoNodes
            // never reaches the read of Nodes.
            if (dntFile == null || dntFile.InfoNodes == null || dntFile.InfoNodes.Nodes == null || dntFile.InfoNodes.Nodes.Count == 0)
                return false;
            SortedDictionary<int, InterfaceComponentsV2> newcomponents = new SortedDictionary<int, InterfaceComponentsV2>();
            // A missing Info or Config section becomes an empty object, so the later reads only
            // need null-conditional steps below the section, not a check on the section itself.
            DorvoVan.BusinessObjects.Info info = dntFile.Info ?? new DorvoVan.BusinessObjects.Info();
            DorvoVan.BusinessObjects.Config config = dntFile.Config ?? new DorvoVan.BusinessObjects.Config();
            // Nodes are read in file order, but the sorted map holds them in node-number order.
            foreach (DorvoVan.BusinessObjects.InfoNode infoNode in dntFile.InfoNodes.Nodes)
            {
                // Network type maps Wireless to Rf and Wired to Wired. Any other present value
                // becomes Virtual, and a missing one gives None. Type text is the enum name
                // lower-cased, so a value named Abc is stored as "abc".
                var general = infoNode.General ?? new DorvoVan.BusinessObjects.General2();
                // A missing state, or the Minus state, gives Status.None. Any other state is cast
                // through its integer value, so StateVal and Status must share numbering for the
                // result to mean the same state.
                var ventilation = infoNode.Ventilation ?? new DorvoVan.BusinessObjects.Ventilation2();
                // The RF section supplies the communication error counter here and the RSSI values
                // further down. A missing section gives 0 for each.
                var rf = infoNode.NetworkNornetix ?? new DorvoVan.BusinessObjects.NetworkNornetix();
                // Fields with no source in the file get fixed values: ptcl is always -1, and
                // absent numeric values become 0.
                NetworkRow node = new NetworkRow
                {
                    node = infoNode.Node,
                    type = general.Type != null ? general.Type.Val.ToString().ToLower() : "",
                    sub = general.SubType?.Val ?? 0,
                    netw = general.NetworkType == null ? Communication.None : general.NetworkType.Val == DorvoVan.BusinessObjects.NetworkTypeVal.Wireless ? Communication.Rf
                        : general.NetworkType.Val == DorvoVan.BusinessObjects.NetworkTypeVal.Wired ? Communication.Wired : Communication.Virtual,
                    addr = general.Addr?.Val ?? 0,
                    ptcl = -1,
                    prnt = general.Parent?.Val ?? 0,
                    asso = general.Asso?.Val ?? 0,
                    cerr = rf.CommErrorCtr?.Val ?? 0,
                    stat = ventilation.State == null || ventilation.State.Val == DorvoVan.BusinessObjects.StateVal.Minus ? Status.None : (Status)(int)ventilation.State.Val,
                    cntdwn = ventilation.TimeStateRemain?.Val ?? 0,
                    stts = ventilation.Mode != null ? ventilation.Mode.Val.ToString().ToLower() : "",
                    trgt = ventilation.FlowLvlTgt?.Val ?? 0,
                    dbt = ventilation.FlowLvlTgt?.Val ?? 0,
                    ovrl = ventilation.FlowLvlOvrl?.Val ?? 0,
                    snsr = ventilation.FlowLvlReqSensor?.Val ?? 0,
                    cval = ventilation.Pos?.Val ?? 0,
                };
                // The box's versions and serial stand in Info.General.Board.
                var board = infoNode.Node == 1 && info.General != null ? info.General.Board : null;
                // For node 1, a board box version replaces the node's own version. Otherwise the
                // node's general version is used, and it may be null.
                ParseProductSoftwareVersion(board != null && board.SwVersionBox != null ? board.SwVersionBox.Val : general.SwVersion?.Val, out int productVersion, out string softwareVersion);
                // The serial follows the same choice. A null result becomes "N/A" at the
                // CreateComponent call.
                string serial = board != null && board.SerialBoardBox != null ? board.SerialBoardBox.Val : general.SerialBoard?.Val;
                // Conversion mode, so the component is set up through SetupComponentConvertion
                // rather than through the driver.
                InterfaceComponentsV2 newcomponent = CreateComponent(driver, node, productVersion, softwareVersion, serial ?? "N/A", convertionFile: true);

                // Node sensors are stored as read. Unlike the box temperatures further down, they
                // are not divided by ten.
                Dictionary<SensorType, double> sensors = new Dictionary<SensorType, double>();
                if (infoNode.Sensor?.Co2 != null) sensors[SensorType.CO2] = infoNode.Sensor.Co2.Val;
                if (infoNode.Sensor?.Rh != null) sensors[SensorType.RH] = infoNode.Sensor.Rh.Val;
                if (infoNode.Sensor?.Temp != null) sensors[SensorType.Temperature] = infoNode.Sensor.Temp.Val;

                // connectionStatus is read from the newly created component, so it holds whatever
                // value conversion setup left there.
                RfStatistics rfStatistics = new RfStatistics
                {
                    nodeNumber = node.node,
                    address = node.addr,
                    HomeID = info.General?.NetworkNornetix?.HomeIdRf?.Val,
                    connectionStatus = newcomponent.NetworkStatus,
                    rssiDBm = rf.RssiRfN2M?.Val ?? 0,
                    rssiDBmHopNode = rf.RssiRfN2H?.Val ?? 0,
                    hopNode = rf.HopRf?.Val ?? 0,
                };
                // RSSI levels are worked out through the driver even during an import. This relies
                // on the driver field, which the constructor and every ConnectToDriver set.
                rfStatistics.rssiLevel = driver.Rf_getRssiLevel(rfStatistics.rssiDBm);
                rfStatistics.rssiLevelHopNode = driver.Rf_getRssiLevel(rfStatistics.rssiDBmHopNode);
                newcomponent.SetRfStatistics(rfStatistics);

                // One settings map per node. Put fills it from the node's config and, for node 1,
                // also with the box groups.
                Dictionary<SettingType, Dictionary<Setting, ConfigRow>> settings = new Dictionary<SettingType, Dictionary<Setting, ConfigRow>>();
                // Skips absent values, creates a group on first use, and overwrites an existing
                // entry, so a later Put for the same setting wins. For example, Put(NodeConfig,
                // NodeConfigManualTime, 15) followed by Put(NodeConfig, NodeConfigManualTime, 20)
                // leaves 20. parameterId is not set and keeps its default.
                void Put(SettingType settingType, Setting setting, int? value)
                {
                    if (value == null)
                        return;
                    if (!settings.ContainsKey(settingType))
                        settings.Add(settingType, new Dictionary<Setting, ConfigRow>());
                    settings[settingType][setting] = new ConfigRow { setting = setting, value = value.Value };
                }
                // Config nodes are matched by node number. With several matches the first is used.
                // With none, the node gets no NodeConfig entries.
                var configNode = dntFile.ConfigNodes?.Nodes?.FirstOrDefault(x => x.Node == infoNode.Node);
                if (configNode != null)
                {
                    Put(SettingType.NodeConfig, Setting.NodeConfigAutomaticMinimum, configNode.FlowLvlAutoMin?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigAutomaticMaximum, configNode.FlowLvlAutoMax?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigMaximumFlow, configNode.FlowMax?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigCo2Setpoint, configNode.Co2SetPoint?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeParaCo2Algoritme, configNode.Co2DetMode?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigRhSetpoint, configNode.RhSetPoint?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigRhDelta, configNode.RhDetMode?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigManualButton1, configNode.FlowLvlMan1?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigManualButton2, configNode.FlowLvlMan2?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigManualButton3, configNode.FlowLvlMan3?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigManualTime, configNode.TimeMan?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigSwitchSensorSwitchMode, configNode.SwitchMode?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigSwitchSensorSwitchValue, configNode.FlowLvlSwitch?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigActuatorRange, configNode.TimeMove?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigActuatorHybridValue, configNode.HybridThs?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigTemperatureDependent, configNode.TempDepEnable?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigActuatorType, configNode.Type?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigActuatorKeepPoweredAtEnd, configNode.MotorHoldMode?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigActuatorOutputAsPwm, configNode.HybridCtrlMode?.Val);
                    Put(SettingType.NodeConfig, Setting.NodeConfigSensorVisualisationLevel, configNode.ShowSensorLvl?.Val);
                }

                // Only node 1 receives the data that belongs to the whole box: box sensors, IO
                // board and LAN info, heat recovery, initial settings and the remaining setting
                // groups.
                if (infoNode.Node == 1)
                {
                    // Box sensors: temperatures in tenths.
                    var boxSensor = info.Ventilation?.Sensor;
                    // For example, a stored TempOda of 215 becomes 21.5.
                    if (boxSensor?.TempOda != null) sensors[SensorType.TemperatureODA] = boxSensor.TempOda.Val / 10d;
                    if (boxSensor?.TempSup != null) sensors[SensorType.TemperatureSUP] = boxSensor.TempSup.Val / 10d;
                    if (boxSensor?.TempEta != null) sensors[SensorType.TemperatureETA] = boxSensor.TempEta.Val / 10d;
                    if (boxSensor?.TempEha != null) sensors[SensorType.TemperatureEHA] = boxSensor.TempEha.Val / 10d;
                    var weather = info.WeatherHandler?.General;
                    // Wind speed is stored unscaled. The outside temperature next to it is in
                    // tenths and is divided by ten.
                    if (weather?.SpeedWind != null) sensors[SensorType.WeatherStationWindSpeed] = weather.SpeedWind.Val;
                    if (weather?.TempOutside != null) sensors[SensorType.WeatherStationTemperature] = weather.TempOutside.Val / 10d;

                    // IO board and LAN
                    Dictionary<Setting, string> bmbIoInfo = new Dictionary<Setting, string>();
                    string[] comm = board?.SwVersionComm?.Val?.Split('.');
                    if (comm != null && comm.Length == 4)
                    {
                        bmbIoInfo[Setting.IoBoardInfoProductVersion] = comm[0];
                        bmbIoInfo[Setting.IoBoardInfoSoftwareVersion] = comm[1];
                        bmbIoInfo[Setting.IoBoardInfoSoftwareRevision] = comm[2];
                        bmbIoInfo[Setting.IoBoardInfoSoftwareTest] = comm[3];
                    }
                    if (board?.SerialBoardComm != null) bmbIoInfo[Setting.IoBoardInfoSerialnumber] = board.SerialBoardComm.Val;
                    // Uptime is stored as the ToString text of its value, like the other entries
                    // in this text map.
                    if (board?.UpTime != null) bmbIoInfo[Setting.IoBoardInfoUptime] = board.UpTime.Val.ToString();
                    var lan = info.General?.Lan;
                    if (lan?.Ip != null) bmbIoInfo[Setting.TcpIpIpAddress] = lan.Ip.Val;
                    if (lan?.Mac != null) bmbIoInfo[Setting.TcpIpMacAddress] = lan.Mac.Val;
                    if (lan?.DefaultGateway != null) bmbIoInfo[Setting.TcpIpDefaultGateway] = lan.DefaultGateway.Val;
                    // For a hostname with the expected prefix, the text after the first eight
                    // characters is parsed as an int and written back, so leading zeros are
                    // dropped: a suffix "007" gives "7".
                    if (lan?.HostName?.Val != null && lan.HostName.Val.StartsWith("nornetix")) bmbIoInfo[Setting.TcpIpHostnameNumber] = int.Parse(lan.HostName.Val.Substring(8)).ToString();
                    var configLan = config.General?.Lan;
                    if (configLan?.Dhcp != null) bmbIoInfo[Setting.TcpIpDhcpActive] = configLan.Dhcp.Val.ToString();
                    if (configLan?.StaticIp != null) bmbIoInfo[Setting.TcpIpStaticIpAddress] = configLan.StaticIp.Val;
                    // The configured static mask comes first. The live LAN mask is used only when
                    // no static mask is configured.
                    if (configLan?.StaticNetMask != null) bmbIoInfo[Setting.TcpIpStaticNetworkMask] = configLan.StaticNetMask.Val;
                    else if (lan?.NetMask != null) bmbIoInfo[Setting.TcpIpStaticNetworkMask] = lan.NetMask.Val;
                    if (configLan?.StaticDefaultGateway != null) bmbIoInfo[Setting.TcpIpStaticDefaultGateway] = configLan.StaticDefaultGateway.Val;
                    newcomponent.SetBmbIoInfo(bmbIoInfo);

                    // Heat recovery
                    var heatRecovery = info.HeatRecovery;
                    // Remaining filter days are kept both as a number and as text with " days"
                    // appended, so 120 gives "120 days".
                    if (heatRecovery?.General?.TimeFilterRemain != null)
                        newcomponent.SetFilterInfo(new FilterInfo { remainingLifetimeDays = heatRecovery.General.TimeFilterRemain.Val, remainingLifetimeString = heatRecovery.General.TimeFilterRemain.Val + " days" });
                    // The bypass target temperature is in tenths, like the box sensors. A missing
                    // position or target counts as 0.
                    if (heatRecovery?.Bypass != null)
                        newcomponent.SetBypassInfo(new BypassInfo { bypassPosition = heatRecovery.Bypass.Pos?.Val ?? 0, requestedTemperature = (heatRecovery.Bypass.TempSupTgt?.Val ?? 0) / 10d });
                    var frost = heatRecovery?.ProtectFrost;
                    // The frost state is taken from the extra properties of the State object under
                    // the key "state". If that key is missing, the state is null.
                    if (frost != null)
                        newcomponent.SetFrostProtectInfo(new FrostProtectInfo
                        {
                            state = frost.State != null && frost.State.AdditionalProperties.ContainsKey("state") ? frost.State.AdditionalProperties["state"]?.ToString() : null,
                            pressureReductionPercentage = frost.PressReduct?.Val ?? 0,
                            heaterLevel = frost.LvlHeater?.Val ?? 0,
                        });

                    // Box settings
                    var setup = config.General?.Setup;
                    // Initial settings have their own setter and do not go into the grouped
                    // settings map.
                    Dictionary<Setting, ConfigRow> initialSettings = new Dictionary<Setting, ConfigRow>();
                    if (setup?.Complete != null) initialSettings[Setting.InitialSettingsInstallComplete] = new ConfigRow { setting = Setting.InitialSettingsInstallComplete, value = setup.Complete.Val };
                    if (setup?.Language != null) initialSettings[Setting.InitialSettingsLanguage] = new ConfigRow { setting = Setting.InitialSettingsLanguage, value = setup.Language.Val };
                    if (setup?.Country != null) initialSettings[Setting.InitialSettingsCountry] = new ConfigRow { setting = Setting.InitialSettingsCountry, value = setup.Country.Val };
                    newcomponent.SetInitialSettings(initialSettings);
                    // The remaining box settings go through Put into the same per-node map, so
                    // node 1 ends up with its NodeConfig entries plus these groups.
                    Put(SettingType.ModBus, Setting.ModBusAddress, config.General?.Modbus?.Addr?.Val);
                    Put(SettingType.ModBus, Setting.ModBusOffset, config.General?.Modbus?.Offset?.Val);
                    var ctrl = config.Ventilation?.Ctrl;
                    Put(SettingType.VentCtrl, Setting.VentCtrlBalanceTreshold, ctrl?.TreeBalanceThs?.Val);
                    Put(SettingType.VentCtrl, Setting.VentCtrlTemperatureDependend, ctrl?.TempDepEnable?.Val);
                    Put(SettingType.VentCtrl, Setting.VentCtrlTemperatureLow, ctrl?.TempDepThsLow?.Val);
                    Put(SettingType.VentCtrl, Setting.VentCtrlTemperatureHigh, ctrl?.TempDepThsHigh?.Val);
                    var fan = config.Ventilation?.Calibration;
                    Put(SettingType.Fan, Setting.FanMaximumHighLevelOnSilentBox, fan?.PwmEhaCfg?.Val);
                    Put(SettingType.Fan, Setting.FanCalibrationOnManual2Active, fan?.CalibOnMan2?.Val);
                    Put(SettingType.Fan, Setting.FanGroundBoundActive, fan?.GroundBound?.Val);
                    Put(SettingType.Fan, Setting.FanGroundBoundHeadCount, fan?.HeadCount?.Val);
                    Put(SettingType.Fan, Setting.FanPzone1Max, fan?.PressSupCfgZone1?.Val);
                    Put(SettingType.Fan, Setting.FanPzone2Max, fan?.PressSupCfgZone2?.Val);
                    Put(SettingType.Fan, Setting.FanPoutMax, fan?.PressEhaCfg?.Val);
                    Put(SettingType.Fan, Setting.FanQzone1Max, fan?.FlowSupCfgZone1?.Val);
                    Put(SettingType.Fan, Setting.FanQzone2Max, fan?.FlowSupCfgZone2?.Val);
                    Put(SettingType.Fan, Setting.FanQoutMax, fan?.FlowEhaCfg?.Val);
                    Put(SettingType.Bypass, Setting.BypassMode, config.HeatRecovery?.Bypass?.Mode?.Val);
                    Put(SettingType.Bypass, Setting.BypassAdaptiveControl, config.HeatRecovery?.Bypass?.Adaptive?.Val);
                    Put(SettingType.FrostProtect, Setting.FrostProtectHeaterAllowed, config.HeatRecovery?.ProtectFrost?.HeaterAllow?.Val);
                    var nightBoost = config.NightBoost?.General;
                    Put(SettingType.NightBoost, Setting.NightBoostActive, nightBoost?.Enable?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostTemperatureSetpoint, nightBoost?.TempStart?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostStartMonth, nightBoost?.MonthStart?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostStopMonth, nightBoost?.MonthStop?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostStartTime, nightBoost?.TimeStart?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostStopTime, nightBoost?.TimeStop?.Val);
                    Put(SettingType.NightBoost, Setting.NightBoostCutoffRequest, nightBoost?.FlowLvlReqMax?.Val);
                    var ventCool = config.VentCool?.General;
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnMonday, ventCool?.EnableMonday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnTuesday, ventCool?.EnableTuesday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnWednesday, ventCool?.EnableWednesday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnThursday, ventCool?.EnableThursday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnFriday, ventCool?.EnableFriday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnSaturday, ventCool?.EnableSaturday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolActiveOnSunday, ventCool?.EnableSunday?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolStartTime, ventCool?.TimeStart?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolStopTime, ventCool?.TimeStop?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolMode, ventCool?.Mode?.Val);
                    Put(SettingType.VentCool, Setting.VentCoolMaxWindSpeed, ventCool?.SpeedWindMax?.Val);
                }
                // The setters run after the node-1 block, so the box sensors and settings added
                // there are included.
                newcomponent.SetSensorValues(sensors);
                newcomponent.SetUserSettings(settings);
                newcomponent.SetIsInitialUpdatedTrue();
                // The capture time is converted to local time before it is stored. Without
                // metadata, the last-update time is left as conversion setup set it.
                if (dntFile.Metadata != null)
                    newcomponent.SetLastUpdateAllInfo(dntFile.Metadata.Captured.LocalDateTime);
                // A repeated node number in the file makes Add throw before components is
                // assigned, so the old set stays.
                newcomponents.Add(newcomponent.Nodenumber, newcomponent);
            }
            // As with the V1 import, the new set replaces the old one entirely, while network and
            // softwareList keep the data from the last live scan.
            components = newcomponents;
            return true;
        }

        #endregion File
    }
}
