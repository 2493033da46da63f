/*
 * Declares two kinds of box-level data. One kind is parameter groups whose members are all
 * BoxDeviceConfig: EcoHeatPumpParameter, EcoCircPump, EcoHeatingCtrl and EcoFrozenMode. The other
 * is status groups gathered under EcoInfo, which NornetixNetwork reaches through its EcoInfo
 * property. Only EcoHeatPumpParameter offers a name-based indexer, which reads and writes members
 * through reflection like NodeConfig's. No setter in this file converts, parses or clamps its
 * input, unlike NodeInfo, so values are stored exactly as assigned.
 */
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace GalvaNix.BusinessObjects
{
    /// <summary>
    /// Every member is a BoxDeviceConfig and is null until assigned. CircPumpCtrlTime, CircPumpKp
    /// and CircPumpKi also exist on EcoCircPump as separate objects, and nothing keeps the two
    /// copies equal.
    /// </summary>
    public class EcoHeatPumpParameter
    {
        public BoxDeviceConfig EevSuperHeatTemp { get; set; }
        public BoxDeviceConfig EevDeadBandTemp { get; set; }
        public BoxDeviceConfig EevCtrlTime { get; set; }
        public BoxDeviceConfig EevKp { get; set; }
        public BoxDeviceConfig EevKi { get; set; }
        public BoxDeviceConfig EevBoostUnderSetpoint { get; set; }
        public BoxDeviceConfig EevMinPosition { get; set; }
        public BoxDeviceConfig EevMaxPosition { get; set; }

        public BoxDeviceConfig CircPumpCtrlTime { get; set; }
        public BoxDeviceConfig CircPumpKp { get; set; }
        public BoxDeviceConfig CircPumpKi { get; set; }

        public BoxDeviceConfig CompressorSpeed1 { get; set; }
        public BoxDeviceConfig CompressorSpeed2 { get; set; }
        public BoxDeviceConfig CompressorSpeed3 { get; set; }
        public BoxDeviceConfig CompressorSpeed4 { get; set; }
        public BoxDeviceConfig CompressorSpeed5 { get; set; }
        public BoxDeviceConfig ReqAirFlow { get; set; }
        public BoxDeviceConfig MinAirFlow { get; set; }
        public BoxDeviceConfig ReqWaterFlow { get; set; }
        public BoxDeviceConfig MinWaterFlow { get; set; }

        public BoxDeviceConfig MinDischargeTemp { get; set; }
        public BoxDeviceConfig MaxDischargeTemp { get; set; }
        public BoxDeviceConfig MinLiquidTemp { get; set; }
        public BoxDeviceConfig MaxLiquidTemp { get; set; }
        public BoxDeviceConfig MinSuctionTemp { get; set; }
        public BoxDeviceConfig MaxSuctionTemp { get; set; }
        public BoxDeviceConfig MinODATemp { get; set; }
        public BoxDeviceConfig MaxODATemp { get; set; }
        public BoxDeviceConfig MinETA1Temp { get; set; }
        public BoxDeviceConfig MaxETA1Temp { get; set; }
        public BoxDeviceConfig MinETA2Temp { get; set; }
        public BoxDeviceConfig MaxETA2Temp { get; set; }
        public BoxDeviceConfig MinEHATemp { get; set; }
        public BoxDeviceConfig MaxEHATemp { get; set; }
        public BoxDeviceConfig MinSupplyTemp { get; set; }
        public BoxDeviceConfig MaxSupplyTemp { get; set; }
        public BoxDeviceConfig MinReturnTemp { get; set; }
        public BoxDeviceConfig MaxReturnTemp { get; set; }


        /// <summary>
        /// Same reflection approach as NodeConfig's indexer: this["EevKp"] returns the stored
        /// BoxDeviceConfig, or null if it was never set.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // The name must match a public property exactly, case included. Otherwise
                // GetRuntimeProperty returns null and GetValue throws NullReferenceException.
                PropertyInfo property = this.GetType().GetRuntimeProperty(propertyName);
                return property.GetValue(this, null);
            }
            set
            {
                PropertyInfo property = this.GetType().GetRuntimeProperty(propertyName);
                // Only a BoxDeviceConfig or null can be stored; another type makes SetValue throw
                // ArgumentException. The auto-property setters add no logic, so the object is kept
                // as passed.
                property.SetValue(this, value, null);
            }
        }
    }
    /// <summary>
    /// This group has no indexer, so its members are reached through the properties themselves or
    /// through JSON property names.
    /// </summary>
    public class EcoCircPump
    {
        public BoxDeviceConfig CircPumpCtrlTime { get; set; }
        public BoxDeviceConfig CircPumpKp { get; set; }
        public BoxDeviceConfig CircPumpKi { get; set; }
        public BoxDeviceConfig CircPumpKp2 { get; set; }
        public BoxDeviceConfig CircPumpKi2 { get; set; }
        public BoxDeviceConfig CircPumpKp3 { get; set; }
        public BoxDeviceConfig CircPumpKi3 { get; set; }
        public BoxDeviceConfig CiccPumpUpperBand { get; set; }
        public BoxDeviceConfig CiccPumpLowerBand { get; set; }
        public BoxDeviceConfig CircPumpAfterrunTime { get; set; }
        public BoxDeviceConfig CircPumpStirrInterval { get; set; }
        public BoxDeviceConfig CircPumpStirrTime { get; set; }
        public BoxDeviceConfig CircPumpStirrFlow { get; set; }
        public BoxDeviceConfig CircPumpPwmLevelVentLow { get; set; }
        public BoxDeviceConfig CircPumpPwmVentLevelHigh { get; set; }
        public BoxDeviceConfig CircPumpCapacity { get; set; }
        public BoxDeviceConfig CircPumpStartVenting { get; set; }
    }
    /// <summary>
    /// Holds BoxDeviceConfig settings. BoxEcoHeatingCtrl at the end of this document is a different
    /// type holding plain int status values, and the two share no state.
    /// </summary>
    public class EcoHeatingCtrl
    {
        public BoxDeviceConfig TransitionTime { get; set; }
        public BoxDeviceConfig TretMin { get; set; }
        public BoxDeviceConfig T1Min { get; set; }
        public BoxDeviceConfig T2Min { get; set; }
        public BoxDeviceConfig TSupMaxAvoid { get; set; }
        public BoxDeviceConfig LimitedMode { get; set; }
    }
    /// <summary>
    /// FrozenMode itself is a BoxDeviceConfig, like the thresholds and timers beside it, not a
    /// bool.
    /// </summary>
    public class EcoFrozenMode
    {
        public BoxDeviceConfig FrozenMode { get; set; }
        public BoxDeviceConfig EnterTodaTh { get; set; }
        public BoxDeviceConfig EnterTevapCoilTh { get; set; }
        public BoxDeviceConfig EnterTimer { get; set; }
        public BoxDeviceConfig QuitMaxTimer { get; set; }
        public BoxDeviceConfig QuitTimeTevapCoil { get; set; }
        public BoxDeviceConfig QuitTevapCoilTh { get; set; }
    }

    /// <summary>
    /// Single root for the status groups: ten members, each null until assigned. A read such as
    /// EcoInfo.EcoFanInfo.FanSpeed needs every level present first.
    /// </summary>
    public class EcoInfo
    {
        public BoxEcoGeneral EcoGeneral { get; set; }
        public BoxEcoFanInfo EcoFanInfo { get; set; }
        public BoxEcoFanCalibInfo EcoFanCalibInfo { get; set; }
        public BoxEcoSensorInfo EcoSensorInfo { get; set; }
        public BoxEcoChCtrl EcoChCtrl { get; set; }
        public BoxEcoDhwCtrl EcoDhwCtrl { get; set; }
        public BoxEcoBuCtrl EcoBuCtrl { get; set; }
        public BoxEcoHeatPump EcoHeatPump { get; set; }
        public BoxEcoHPMonitor EcoHPMonitor { get; set; }
        public BoxEcoHeatingCtrl EcoHeatingCtrl { get; set; }
    }

    public class BoxEcoGeneral
    {
        /// <summary>
        /// Kept as a raw int; no enum mapping is applied here.
        /// </summary>
        public int InstallationType { get; set; }
    }

    /// <summary>
    /// All fan values are plain ints with no range checks. An absent value reads 0 and cannot be
    /// told apart from a real zero.
    /// </summary>
    public class BoxEcoFanInfo
    {
        public int FanSpeed { get; set; }
        public int FanPressureFan { get; set; }
        public int FanPressureMeasurement { get; set; }
        public int FanQOut { get; set; }
        public int FanPowerNow { get; set; }
        public int FanPowerAvg { get; set; }
        public int FanPWMLevel { get; set; }
        public int FanQODA { get; set; }
        public int FanQETA1 { get; set; }
        public int FanQETA2 { get; set; }
        public int FanMaxQZone1 { get; set; }
        public int FanMaxQZone2 { get; set; }
    }

    public class BoxEcoFanCalibInfo
    {
        /// <summary>
        /// CalibIsValid is a separate bool and is not derived from CalibState or CalibError, so
        /// nothing here keeps them consistent.
        /// </summary>
        public string CalibState { get; set; }
        public bool CalibIsValid { get; set; }
        public string CalibError { get; set; }
        public int CalibKodaValve { get; set; }
        public int CalibKeta1Valve { get; set; }
        public int CalibKeta2Valve { get; set; }
        public int CalibKout { get; set; }
        public int CalibTotalTime { get; set; }
        public int CalibRemainingTime { get; set; }
    }

    public class BoxEcoSensorInfo
    {
        /// <summary>
        /// Sensor values are plain ints stored without scaling or bounds. Unset members read 0.
        /// </summary>
        public int TempLiquid { get; set; }
        public int TempDischarge { get; set; }
        public int TempSuction { get; set; }
        public int TempODA { get; set; }
        public int TempEHA { get; set; }
        public int TempETA1 { get; set; }
        public int TempETA2 { get; set; }
        public int TempReturn { get; set; }
        public int TempSupply { get; set; }
        public int PressureAir1 { get; set; }
        public int PressureAir2 { get; set; }
        public int PressureLiquid { get; set; }
        /// <summary>
        /// BoxEcoHeatPump has its own CircPumpFlow; the two members are independent.
        /// </summary>
        public int CircPumpFlow { get; set; }
    }

    public class BoxEcoChCtrl
    {
        /// <summary>
        /// The CH group and the DHW group below each have their own BoostTimeRemaining and
        /// BoostEndTime, stored separately.
        /// </summary>
        public int ChSetpointLow { get; set; }
        public int Thermostat { get; set; }
        public int BoostTimeRemaining { get; set; }
        public int BoostEndTime { get; set; }
        public bool CvPumpCtrlOutput { get; set; }
        public int ChState { get; set; } // OperationalState for CH
        public bool ChAvoid { get; set; }
    }

    public class BoxEcoDhwCtrl
    {
        public int DhwSetpointLow { get; set; }
        public int DhwProgramMode { get; set; }
        public int BoostTimeRemaining { get; set; }
        public int BoostEndTime { get; set; }
        public int HeatUpTime { get; set; }
        public bool AquastatState { get; set; }
        public int DhwState { get; set; } // OperationalState for DHW
        public bool DhwAvoid { get; set; }
    }

    public class BoxEcoBuCtrl
    {
        /// <summary>
        /// The whole group is this single flag, false unless set.
        /// </summary>
        public bool BuHyb { get; set; }
    }

    public class BoxEcoHeatPump
    {
        /// <summary>
        /// The state properties use explicit backing fields but plain get and set. There is no "-"
        /// handling or clamping as in NodeInfo, and an unset state holds the enum's zero value.
        /// </summary>
        private JsonConstants.BoxControlState _EevCtrlState;
        public JsonConstants.BoxControlState EevCtrlState
        {
            get { return _EevCtrlState; }
            set { _EevCtrlState = value; }
        }
        /// <summary>
        /// Each control section (Eev, CircPump, Invertor, HeatPump) pairs a state with an error
        /// string; the string stays null until assigned.
        /// </summary>
        public string EevCtrlError { get; set; }
        public int EevPosition { get; set; }
        public int TempSuction { get; set; }
        public int TempEvaporation { get; set; }
        public int SuperHeatTemp { get; set; }

        private JsonConstants.BoxControlState _CircPumpCtrlState;
        public JsonConstants.BoxControlState CircPumpCtrlState
        {
            get { return _CircPumpCtrlState; }
            set { _CircPumpCtrlState = value; }
        }
        public string CircPumpCtrlError { get; set; }
        public int CircPumpFlow { get; set; }

        private JsonConstants.BoxControlState _InvertorCtrlState;
        public JsonConstants.BoxControlState InvertorCtrlState
        {
            get { return _InvertorCtrlState; }
            set { _InvertorCtrlState = value; }
        }
        public string InvertorCtrlError { get; set; }
        public int InvertorSpeed { get; set; }

        private JsonConstants.BoxControlState _HeatPumpCtrlState;
        public JsonConstants.BoxControlState HeatPumpCtrlState
        {
            get { return _HeatPumpCtrlState; }
            set { _HeatPumpCtrlState = value; }
        }
        public string HeatPumpCtrlError { get; set; }
        private JsonConstants.BoxHeatPumpSubstate _HeatPumpSubState;
        public JsonConstants.BoxHeatPumpSubstate HeatPumpSubState
        {
            get { return _HeatPumpSubState; }
            set { _HeatPumpSubState = value; }
        }
        /// <summary>
        /// Requested, actual and average values are stored as received; nothing here computes the
        /// average from the other values.
        /// </summary>
        public int ReqAirflow { get; set; }
        public int ReqWaterflow { get; set; }
        public int ReqInvertorSpeed { get; set; }
        public int ReqThermalPower { get; set; }
        public int ActThermalPower { get; set; }
        public int AvgThermalPower { get; set; }
    }

    public class BoxEcoHPMonitor
    {
        /// <summary>
        /// All nineteen members share the BoxHPMonitorState type and follow the same pass-through
        /// pattern. Any member left unset holds that enum's zero value.
        /// </summary>
        private JsonConstants.BoxHPMonitorState _EevOperational;
        public JsonConstants.BoxHPMonitorState EevOperational
        {
            get { return _EevOperational; }
            set { _EevOperational = value; }
        }
        private JsonConstants.BoxHPMonitorState _CircPumpOperational;
        public JsonConstants.BoxHPMonitorState CircPumpOperational
        {
            get { return _CircPumpOperational; }
            set { _CircPumpOperational = value; }
        }
        private JsonConstants.BoxHPMonitorState _InvertorOperational;
        public JsonConstants.BoxHPMonitorState InvertorOperational
        {
            get { return _InvertorOperational; }
            set { _InvertorOperational = value; }
        }
        private JsonConstants.BoxHPMonitorState _SuffAirflow;
        public JsonConstants.BoxHPMonitorState SuffAirflow
        {
            get { return _SuffAirflow; }
            set { _SuffAirflow = value; }
        }
        private JsonConstants.BoxHPMonitorState _SuffWaterflow;
        public JsonConstants.BoxHPMonitorState SuffWaterflow
        {
            get { return _SuffWaterflow; }
            set { _SuffWaterflow = value; }
        }
        private JsonConstants.BoxHPMonitorState _SuffCompSpeed;
        public JsonConstants.BoxHPMonitorState SuffCompSpeed
        {
            get { return _SuffCompSpeed; }
            set { _SuffCompSpeed = value; }
        }
        /// <summary>
        /// Holds a BoxHPMonitorState value, not a reading; the numeric TempDischarge is in
        /// BoxEcoSensorInfo.
        /// </summary>
        private JsonConstants.BoxHPMonitorState _DischargeTemp;
        public JsonConstants.BoxHPMonitorState DischargeTemp
        {
            get { return _DischargeTemp; }
            set { _DischargeTemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _LiquidTemp;
        public JsonConstants.BoxHPMonitorState LiquidTemp
        {
            get { return _LiquidTemp; }
            set { _LiquidTemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _SuctionTemp;
        public JsonConstants.BoxHPMonitorState SuctionTemp
        {
            get { return _SuctionTemp; }
            set { _SuctionTemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _ODATemp;
        public JsonConstants.BoxHPMonitorState ODATemp
        {
            get { return _ODATemp; }
            set { _ODATemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _ETA1Temp;
        public JsonConstants.BoxHPMonitorState ETA1Temp
        {
            get { return _ETA1Temp; }
            set { _ETA1Temp = value; }
        }
        private JsonConstants.BoxHPMonitorState _ETA2Temp;
        public JsonConstants.BoxHPMonitorState ETA2Temp
        {
            get { return _ETA2Temp; }
            set { _ETA2Temp = value; }
        }
        private JsonConstants.BoxHPMonitorState _EHATemp;
        public JsonConstants.BoxHPMonitorState EHATemp
        {
            get { return _EHATemp; }
            set { _EHATemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _SupplyTemp;
        public JsonConstants.BoxHPMonitorState SupplyTemp
        {
            get { return _SupplyTemp; }
            set { _SupplyTemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _ReturnTemp;
        public JsonConstants.BoxHPMonitorState ReturnTemp
        {
            get { return _ReturnTemp; }
            set { _ReturnTemp = value; }
        }
        private JsonConstants.BoxHPMonitorState _EvaporationPressure;
        public JsonConstants.BoxHPMonitorState EvaporationPressure
        {
            get { return _EvaporationPressure; }
            set { _EvaporationPressure = value; }
        }
        private JsonConstants.BoxHPMonitorState _AirPressure;
        public JsonConstants.BoxHPMonitorState AirPressure
        {
            get { return _AirPressure; }
            set { _AirPressure = value; }
        }
        private JsonConstants.BoxHPMonitorState _InvertorStatus;
        public JsonConstants.BoxHPMonitorState InvertorStatus
        {
            get { return _InvertorStatus; }
            set { _InvertorStatus = value; }
        }
        private JsonConstants.BoxHPMonitorState _CircPumpStatus;
        public JsonConstants.BoxHPMonitorState CircPumpStatus
        {
            get { return _CircPumpStatus; }
            set { _CircPumpStatus = value; }
        }
    }

    public class BoxEcoHeatingCtrl
    {
        /// <summary>
        /// Both relay flags are ints rather than bools, so any number assigned is kept unchanged.
        /// The valve position is likewise unbounded.
        /// </summary>
        public int Relay1Enabled { get; set; }
        public int Relay2Enabled { get; set; }
        public int ThreeWayValvePosition { get; set; }
    }
}
