/*
 * Declares the data objects for a network profile and its installer, project, measurement-device
 * and node data, with no I/O of its own. NornetixNetworkList carries a PIN, app details and
 * installer data, plus a string-keyed dictionary of NornetixNetwork profiles, and each profile
 * groups box, eco and node objects. NodeInfo normalises input inside its setters: integers are
 * clamped to fixed ranges, text codes are parsed into JsonConstants enums, and locations are
 * URL-decoded, so stored values are already in range once assignment finishes. NodeConfig exposes
 * its settings by property name through a reflection indexer.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GalvaNix.BusinessObjects
{
    // Contains the status, consisting of serial number & location id
    public class Status
    {
        /// <summary>
        /// serviceLocationId is a non-nullable int, so a Status created without it holds 0, while
        /// both strings stay null until set.
        /// </summary>
        public string serialNumber { get; set; }
        public int serviceLocationId { get; set; }
        public string serviceLocationUuid { get; set; }
    }

    /// <summary>
    /// Provides a placeholder for all data belonging to a network
    /// </summary>
    public class NornetixNetwork
    {
        #region "=== Properties ==="
        /// <summary>
        /// UniqueID is a public field, not a property. Json.NET serialises public fields too, so it
        /// travels with the rest, but a GetRuntimeProperty lookup like the indexers in this
        /// document use would not find it.
        /// </summary>
        public String UniqueID;
        /// <summary>
        /// Both timestamps are non-nullable and read DateTime.MinValue until assigned.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public String IPAddress { get; set; }
        public String AppVersion { get; set; }
        /// <summary>
        /// The constructor creates no child objects, so a new network has null boards, configs,
        /// lists and dictionaries until they are assigned or deserialised.
        /// </summary>
        public BoardInfo BoardInfo { get; set; }
        public BoxInfo Box { get; set; }
        public BoxConfig BoxConfig { get; set; }
        public EcoInfo EcoInfo { get; set; }
        public EcoConfig EcoConfig { get; set; }
        public BoxProgramTable BoxProgramTable { get; set; }
        /// <summary>
        /// Nodes and NodeConfigs are separate lists. Nothing here links an entry in one to the
        /// other, though both carry a node number clamped to 0..255.
        /// </summary>
        public List<NodeInfo> Nodes { get; set; }
        public List<NodeConfig> NodeConfigs { get; set; }
        /// <summary>
        /// ProjectInformation
        /// </summary>
        public ProjectInformation ProjectInformation { get; set; }
        /// <summary>
        /// BoxPowerMeasured
        /// </summary>
        public int? BoxPowerMeasured { get; set; }
        /// <summary>
        /// BoxVoltageMeasured
        /// </summary>
        public int? BoxVoltageMeasured { get; set; }
        /// <summary>
        /// Inlet vents are stored in a dictionary with the key being the node number
        /// </summary>
        public Dictionary<int, List<NodeExhaustVent>> InletExhaustVents { get; set; }
        /// <summary>
        /// FlowMeasurmentDevices
        /// </summary>
        public List<MeasurementDevice> FlowMeasurementDevices { get; set; }
        /// <summary>
        /// PowerMeasurementDevices
        /// </summary>
        public List<MeasurementDevice> PowerMeasurementDevices { get; set; }
        #endregion
    }

    /// <summary>
    /// Aggrigator class used for server-client communication
    /// </summary>
    public class NornetixNetworkList
    {
        /// <summary>
        /// As an int, a code entered with leading zeros such as 0042 is stored and written back as
        /// 42.
        /// </summary>
        public int PINCode { get; set; }
        public string CurrentAppVersion { get; set; }
        public string Platform { get; set; }
        public InstallerInformation InstallerInformation { get; set; }

        /// <summary>
        /// Profiles is a public field and stays null until assigned. Each key maps to one complete
        /// network profile.
        /// </summary>
        public Dictionary<string, NornetixNetwork> Profiles;
    }

    /// <summary>
    /// InstallerInformation
    /// </summary>
    public class InstallerInformation
    {
        /// <summary>
        /// Every string starts empty and both dictionaries start empty, so a fresh instance has no
        /// null members except those assigned later. Json.NET builds objects through this
        /// parameterless constructor, so members missing from the JSON keep these defaults.
        /// </summary>
        public InstallerInformation()
        {
            InstallerName = "";
            InstallerCompany = "";
            InstallerCompanyNumber = "";
            VentilationReporter = false;
            InstallerStreetNr = "";
            InstallerCity = "";
            InstallerPostalcode = "";
            // NornetixNetwork keeps devices with the same names as lists. These int-keyed
            // dictionaries are separate collections, and nothing keeps the two in step.
            FlowMeasurementDevices = new Dictionary<int, MeasurementDevice>();
            PowerMeasurementDevices = new Dictionary<int, MeasurementDevice>();
        }
        public string InstallerCompany { get; set; }
        public string InstallerName { get; set; }
        public string InstallerCompanyNumber { get; set; }
        public bool VentilationReporter { get; set; }
        public string InstallerStreetNr { get; set; }
        public string InstallerPostalcode { get; set; }
        public string InstallerCity { get; set; }

        public Dictionary<int, MeasurementDevice> FlowMeasurementDevices { get; set; }
        public Dictionary<int, MeasurementDevice> PowerMeasurementDevices { get; set; }
    }

    /// <summary>
    /// Represents a MeasurementDevice
    /// </summary>
    public class MeasurementDevice
    {
        public string MeasurementDeviceName { get; set; }
        /// <summary>
        /// Left unset, the calibration date reads DateTime.MinValue.
        /// </summary>
        public DateTime MeasurementDeviceCalibrationDate { get; set; }
    }

    #region "Node Classes"
    /// <summary>
    /// Holds one node's settings, each a NodeDeviceConfig with value and bounds, plus a clamped
    /// node number and a decoded location. The string indexer reads or writes any of them by name,
    /// for example this["RHSetpoint"].
    /// </summary>
    public class NodeConfig
    {
        #region "Config Properties"
        private int _node;
        public int node
        {
            get
            {
                return _node;
            }
            set
            {
                // Out-of-range numbers are pulled to the nearest bound rather than rejected: 300
                // becomes 255, -1 becomes 0, and 17 is kept.
                _node = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }

        /// <summary>
        /// Each setting from AutoMin to SensorVisuLevel starts as null and is filled only when
        /// assigned.
        /// </summary>
        public NodeDeviceConfig AutoMin { get; set; }

        public NodeDeviceConfig AutoMax { get; set; }

        public NodeDeviceConfig Capacity { get; set; }

        public NodeDeviceConfig CO2Setpoint { get; set; }

        public NodeDeviceConfig RHSetpoint { get; set; }

        public NodeDeviceConfig RHDelta { get; set; }

        public NodeDeviceConfig Manual1 { get; set; }

        public NodeDeviceConfig Manual2 { get; set; }

        public NodeDeviceConfig Manual3 { get; set; }

        public NodeDeviceConfig ManualTimeout { get; set; }

        public NodeDeviceConfig SwitchMode { get; set; }

        public NodeDeviceConfig SwitchValue { get; set; }

        public NodeDeviceConfig Range { get; set; }

        public NodeDeviceConfig HybridValue { get; set; }

        public NodeDeviceConfig TempDependent { get; set; }

        public NodeDeviceConfig ActuatorType { get; set; }

        public NodeDeviceConfig KeepPowered { get; set; }

        public NodeDeviceConfig OutputAsPwm { get; set; }

        public NodeDeviceConfig SensorVisuLevel { get; set; }

        private string _location;
        public string Location
        {
            get { return _location; }
            // Decoding happens on every assignment: "Kitchen%201" or "Kitchen+1" becomes "Kitchen
            // 1". Because of this, "100%2525" set once gives "100%25", and setting that result
            // again gives "100%".
            set { _location = WebUtility.UrlDecode(value); }
        }
        #endregion
        /// <summary>
        /// Reaches any public property by its exact name, including node and Location. Writes still
        /// go through their setters, so clamping and decoding apply.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // GetRuntimeProperty returns null for a name that is not a public property, such
                // as a wrong-case name or the private field _node. The next line then throws
                // NullReferenceException.
                PropertyInfo property = this.GetType().GetRuntimeProperty(propertyName);
                return property.GetValue(this, null);
            }
            set
            {
                PropertyInfo property = this.GetType().GetRuntimeProperty(propertyName);
                // The value must be assignable to the property's type: a NodeDeviceConfig for the
                // settings, an int for node, a string for Location. Otherwise SetValue throws
                // ArgumentException.
                property.SetValue(this, value, null);
            }
        }
    }
    #endregion
    /// <summary>
    /// Represents a DeviceConfig with min, max, val & inc
    /// </summary>
    public class NodeDeviceConfig
    {
        #region "Value Properties"
        /// <summary>
        /// Val
        /// </summary>
        public int Val { get; set; }
        /// <summary>
        /// Min
        /// </summary>
        public int Min { get; set; }
        /// <summary>
        /// Inc
        /// </summary>
        public int Inc { get; set; }
        /// <summary>
        /// Max
        /// </summary>
        public int Max { get; set; }
        #endregion
        /// <summary>
        /// Only Val is returned, so string formatting shows for example "45" without Min, Max or
        /// Inc. Val is not checked against Min and Max anywhere in this class.
        /// </summary>
        public override string ToString()
        {
            return this.Val.ToString();
        }
    }

    /// <summary>
    /// ValueMeasured is nullable, so "not measured" stays distinct from 0. ValueDesired defaults to
    /// 0.
    /// </summary>
    public class NodeExhaustVent
    {
        public int ExhaustVentID { get; set; }
        public string Name { get; set; }
        public int? ValueMeasured { get; set; }
        public int ValueDesired { get; set; }
    }

    /// <summary>
    /// Class that represents a node with all node information
    /// </summary>
    public class NodeInfo
    {
        #region "Node Properties"
        /// <summary>
        /// Every int setter in NodeInfo clamps the same way, so out-of-range input never raises an
        /// error but is silently changed. The upper limit is 255, except cntdwn at 65535, cerr at
        /// 10 and hop_via at 31.
        /// </summary>
        private int _node;
        public int node
        {
            get
            {
                return _node;
            }
            set
            {
                _node = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private JsonConstants.NodeDeviceType _devtype;
        /// <summary>
        /// Typed object so it takes a JSON string or number. The setter passes value.ToString() to
        /// Enum.Parse, which accepts a member name or numeric text and is case-sensitive. An
        /// unknown name throws ArgumentException and null throws NullReferenceException. The getter
        /// returns the boxed enum, not the original text.
        /// </summary>
        public object devtype
        {
            get
            {
                return _devtype;
            }
            set
            {
                _devtype = (JsonConstants.NodeDeviceType)Enum.Parse(typeof(JsonConstants.NodeDeviceType), value.ToString());
            }
        }
        private int _subtype;
        public int subtype
        {
            get
            {
                return _subtype;
            }
            set
            {
                _subtype = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }

        private JsonConstants.NodeNetwork _netw;
        public object netw
        {
            get
            {
                return _netw;
            }
            set
            {
                // "-" is mapped to UNKN before parsing, because Enum.Parse cannot accept "-" and
                // would throw.
                _netw = value.ToString().Equals("-") ? JsonConstants.NodeNetwork.UNKN : (JsonConstants.NodeNetwork)Enum.Parse(typeof(JsonConstants.NodeNetwork), value.ToString());
            }
        }
        private int _addr;
        public int addr
        {
            get
            {
                return _addr;
            }
            set
            {
                _addr = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _sub;
        public int sub
        {
            get
            {
                return _sub;
            }
            set
            {
                _sub = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _prnt;
        public int prnt
        {
            get
            {
                return _prnt;
            }
            set
            {
                _prnt = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _asso;
        public int asso
        {
            get
            {
                return _asso;
            }
            set
            {
                _asso = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        public string swversion { get; set; }
        public string serialnb { get; set; }
        private string _location;
        public string location
        {
            get { return _location; }
            set { _location = WebUtility.UrlDecode(value); }
        }
        private JsonConstants.NodeOperationState _state;
        public object state
        {
            get
            {
                return _state;
            }
            set
            {
                // As with netw, "-" is mapped to Minus first, and any other text must match a
                // NodeOperationState member.
                _state = value.ToString().Equals("-") ? JsonConstants.NodeOperationState.Minus : (JsonConstants.NodeOperationState)Enum.Parse(typeof(JsonConstants.NodeOperationState), value.ToString());
            }
        }
        private int _cntdwn;
        public int cntdwn
        {
            get
            {
                return _cntdwn;
            }
            set
            {
                // The countdown has a wider range than the other fields: 70000 is stored as 65535.
                _cntdwn = (value < 0) ? 0 : ((value > 65535) ? 65535 : value);
            }
        }
        private JsonConstants.NodeOperationMode _mode;
        public object mode
        {
            get
            {
                return _mode;
            }
            set
            {
                // "N/A" is tested first, then "-". So "N/A" gives NotAvailable, "-" gives Minus,
                // and "AUTO" would be parsed by name.
                _mode = value.ToString().Equals("N/A") ?
                    JsonConstants.NodeOperationMode.NotAvailable:
                    value.ToString().Equals("-") ? JsonConstants.NodeOperationMode.Minus : (JsonConstants.NodeOperationMode)Enum.Parse(typeof(JsonConstants.NodeOperationMode), value.ToString());
            }
        }
        private int _trgt;
        public int trgt
        {
            get
            {
                return _trgt;
            }
            set
            {
                _trgt = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _actl;
        public int actl
        {
            get
            {
                return _actl;
            }
            set
            {
                _actl = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _ovrl;
        public int ovrl
        {
            get
            {
                return _ovrl;
            }
            set
            {
                _ovrl = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _snsr;
        public int snsr
        {
            get
            {
                return _snsr;
            }
            set
            {
                _snsr = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _cerr;
        public int cerr
        {
            get
            {
                return _cerr;
            }
            set
            {
                // The error count is capped at 10: an input of 12 is stored as 10, and -3 as 0.
                _cerr = (value < 0) ? 0 : ((value > 10) ? 10 : value);
            }
        }
        /// <summary>
        /// These decimal readings are stored as given, with no clamping.
        /// </summary>
        public decimal temp { get; set; }
        public decimal rh { get; set; }
        public decimal co2 { get; set; }
        private int _rssi_n2m;
        public int rssi_n2m
        {
            get
            {
                return _rssi_n2m;
            }
            set
            {
                _rssi_n2m = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        private int _hop_via;
        public int hop_via
        {
            get
            {
                return _hop_via;
            }
            set
            {
                // The hop value is capped at 31: 40 becomes 31.
                _hop_via = (value < 0) ? 0 : ((value > 31) ? 31 : value);
            }
        }
        private int _rssi_n2h;
        public int rssi_n2h
        {
            get
            {
                return _rssi_n2h;
            }
            set
            {
                _rssi_n2h = (value < 0) ? 0 : ((value > 255) ? 255 : value);
            }
        }
        #endregion
        #region "Used for UI only"
        /// <summary>
        /// Nothing in this class sets these, so they stay null and false until a caller assigns
        /// them.
        /// </summary>
        public string error { get; set; }
        public bool show { get; set; }
        public bool link { get; set; }
        #endregion
    }

    public class NodeList
    {
        private List<Int64> _nodelist { get; set; }
        public object nodelist
        {
            get { return _nodelist; }
            // Any shape that Json.NET can turn into a list of longs is accepted, such as a JArray
            // [1,2,3] or an int[]. It is stored as List<long> {1,2,3}. Elements that cannot
            // convert make ToObject throw, and null is kept as null.
            set { _nodelist = value == null ? null : JToken.FromObject(value).ToObject<List<Int64>>(); }
        }

        /// <summary>
        /// The list stays null until nodelist is assigned.
        /// </summary>
        public NodeList()
        {
        }
    }

    public class ProjectInformation
    {
        /// <summary>
        /// Strings start empty and both quality flags start false. CalibrationDate is set to
        /// DateTime.MinValue, the same as its default. VentilationSystemFreducHeat and the two leak
        /// values are left null.
        /// </summary>
        public ProjectInformation()
        {
            Project = "";
            ProjectOwner = "";
            BuildingType = "";
            EPBFileNumber = "";
            ProjectOwnerAddress = "";
            ProjectOwnerPostalcode = "";
            ProjectOwnerCity = "";
            VentilationSystemType = "";
            CalibrationDate = new DateTime();
            VentilationSystemExecutionQuality1 = false;
            VentilationSystemExecutionQuality2 = false;
        }
        public string Project { get; set; }
        public string ProjectOwner { get; set; }
        public string BuildingType { get; set; }
        public string EPBFileNumber { get; set; }
        public string ProjectOwnerAddress { get; set; }
        public string ProjectOwnerPostalcode { get; set; }
        public string ProjectOwnerCity { get; set; }
        public DateTime CalibrationDate { get; set; }
        public string VentilationSystemType { get; set; }
        public string VentilationSystemFreducHeat { get; set; }
        public bool VentilationSystemExecutionQuality1 { get; set; }
        public bool VentilationSystemExecutionQuality2 { get; set; }
        /// <summary>
        /// Nullable, so a missing leak value stays distinct from 0.
        /// </summary>
        public Int32? VentilationSystemExecutionQuality2LeakExhaust { get; set; }
        public Int32? VentilationSystemExecutionQuality2LeakSupply { get; set; }
    }
}
