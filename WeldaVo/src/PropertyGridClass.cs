/*
 * Holds one node's settings as properties for a property grid. Getters return public p_ fields,
 * and setters may clamp, round or scale the input, then store it and pass it with a setting type
 * and setting id to Network.Instance.SetSetting. Visibility is switched per type, not per object,
 * by writing the flag inside each property's BrowsableAttribute, so calling
 * ClearAllParameterVisible and then SetParameterVisible for each wanted name decides what the grid
 * shows. Some setters read sibling fields to bound their own value, so the order of related
 * assignments changes the result. Temperatures go out as tenths, times as minutes, enums as
 * numbers, and address and code strings as text.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using WeldaVo.Components;

namespace WeldaVo
{
    /// <summary>
    /// Settings sheet for one node, shown in a property grid. Every property setter limits and
    /// rounds the entered value, stores it in its public p_ field and passes it at once to
    /// Network.Instance.SetSetting for nodeNumber, so each assignment means one send, even when the
    /// value has not changed. Writing a p_ field directly skips both the limiting and the send, and
    /// only changes what the grid shows. Every property starts hidden through [Browsable(false)]
    /// and is shown only after SetParameterVisible names it.
    /// </summary>
    public partial class PropertyGridClass
    {
        //value
        public enum SwitchModes {[Description("Overrule")]m0, [Description("Heatpump")]m1, [Description("Presence")]m2 }
        /// <summary>
        /// The members have no explicit values, so m1 is sent as 0, m2 as 1 and m3 as 2. Enum
        /// properties send (int)value, so these numbers, not the names, are what the device
        /// receives.
        /// </summary>
        public enum UserControllerErrorModes { [Description("Disabled")]m1, [Description("On input")]m2, [Description("Automatic")]m3 }
        /// <summary>
        /// The numbers are days and are sent as they stand: 90, 180, 270 or 360.
        /// </summary>
        public enum FilterLifeTimes { [Description("3 months")]d90 = 90, [Description("6 months")]d180 =180, [Description("9 months")]d270 = 270,[Description("1 year")]d360 = 360 }
        /// <summary>
        /// The explicit values 0, 1 and 2 are sent as they stand. The order differs from
        /// OnOffAutoModes: here 0 is Automatic, while there 0 is OFF and Automatic is 2. A number
        /// copied from one of these enums into the other therefore changes its meaning.
        /// </summary>
        public enum OpenCloseAutoModes { [Description("Automatic")]auto = 0, [Description("Close")]close = 1, [Description("Open")]open = 2 }
        /// <summary>
        /// Used only by VentCoolMode. OFF is sent as 0, ON as 1 and Automatic as 2, so Automatic
        /// sits last here but first in OpenCloseAutoModes.
        /// </summary>
        public enum OnOffAutoModes { [Description("OFF")]off = 0, [Description("ON")]on = 1, [Description("Automatic")]auto = 2 }
        /// <summary>
        /// Shared by every on/off property in the class: OFF is sent as 0 and ON as 1. The enum
        /// setters cast the stored value straight to int and do not check it against the named
        /// members, so any int cast to this type would go out unchanged.
        /// </summary>
        public enum OnOffModes { [Description("OFF")]off = 0, [Description("ON")]on = 1}
        /// <summary>
        /// Older installation-type list. It writes the same device setting as
        /// HeatingCtrlInstallationType, but the numbers mean different things: here 0 is AE and 1
        /// is HY, while in the newer list 0 is "No config", 1 is AE and 3 is HY. Pick the enum that
        /// matches the device before sending.
        /// </summary>
        public enum HeatingCtrlInstallationTypes_OLD {[Description("AE")]m1=0,[Description("HY")]m2=1 }
        /// <summary>
        /// HeatingCtrlInstallationType sends these numbers, 0 through 4 in list order. It shares
        /// its setting id with the _OLD property, so the device keeps whichever numbering was
        /// written last.
        /// </summary>
        public enum HeatingCtrlInstallationTypes { [Description("No config")]m1 = 0, [Description("AE")]m2 = 1, [Description("AE Lite")]m3 = 2, [Description("HY")]m4 = 3, [Description("Free")] m5 = 4 }
        /// <summary>
        /// No explicit values, so Automatic is sent as 0, Manual OFF as 1 and Boost as 2.
        /// </summary>
        public enum EcoDemandModes { [Description("Automatic")]m1, [Description("Manual OFF")]m2, [Description("Boost")]m3}
        /// <summary>
        /// Neither member is numbered, so standard air quality detection is sent as 0 and toilet
        /// detection as 1.
        /// </summary>
        public enum Co2Algoritmes { [Description("Standard Air Quality detection")]m0, [Description("Toilet Detection")]m1 } 
        /// <summary>
        /// The members are numbered by position: Input is sent as 0, Transit as 1 and Output as 2.
        /// </summary>
        public enum ActTypes { [Description("Input")]m0, [Description("Transit")]m1, [Description("Output")]m2}
        /// <summary>
        /// Only none is numbered explicitly, so the next two members are sent as 1 and 2.
        /// </summary>
        public enum WeatherStationConfigurations { [Description("None")]none = 0, [Description("Nornetix Weatherstation")] elsner, [Description("Nornetix outdoor temperature sensor")]papouch}
        /// <summary>
        /// January appears twice: jan_bckup as 0 and jan as 1. The other months follow on, so
        /// December is sent as 12.
        /// </summary>
        public enum Months { [Description("January")]jan_bckup = 0,[Description("January")]jan = 1, [Description("February")]feb, [Description("March")]mar, [Description("April")]apr, [Description("May")]may, [Description("June")]jun, [Description("July")]jul, [Description("August")]aug, [Description("September")]sep, [Description("October")]oct, [Description("November")]nov, [Description("December")]dec }
        /// <summary>
        /// The numbering is reversed against the button labels: button 3 is 0 and button 2 is 1.
        /// FanCalibrationOnManual2Active therefore sends 1 when button 2 is chosen.
        /// </summary>
        public enum CalibOnManual { [Description("Manual button 3")]man3 = 0, [Description("Manual button 2")]man2 = 1 }
        /// <summary>
        /// The explicit values 0, 1 and 2 match the number in brackets at the end of each
        /// description, so the text shown in the grid includes the number the device receives.
        /// </summary>
        public enum Fancurve { [Description("Fan pre aug 2015 (0)")]oldCurve = 0, [Description("Fan 80% (1)")]curve80pct = 1, [Description("Fan 100% (2) (default post 2020)")]curve100pct = 2 }
        /// <summary>
        /// The member names off and on stand for analog output (0) and PWM output (1). Both
        /// NodeConfigActuatorOutputAsPwm and FanOutputAsPwm use this enum, each under its own
        /// setting type.
        /// </summary>
        public enum PwmModes { [Description("Analog (0-10V)")]off = 0, [Description("PWM (10V)")]on = 1 }
        /// <summary>
        /// Sent as the position in this list (0..6), not as the bit rate: 9600 bps goes out as 1.
        /// </summary>
        public enum ModbusBaudRates { [Description("4800 bps")]m0, [Description("9600 bps")]m1, [Description("19200 bps")]m2, [Description("38400 bps")]m3, [Description("57600 bps")]m4, [Description("115200 bps")]m5, [Description("230400 bps")]m6}
        /// <summary>
        /// The members are numbered by position: None is sent as 0, Even as 1 and Odd as 2.
        /// </summary>
        public enum ModbusParities { [Description("None")]m0, [Description("Even")]m1, [Description("Odd")]m2 }
        /// <summary>
        /// The numbers equal the stop-bit count, so 1 or 2 is sent.
        /// </summary>
        public enum ModbusStopbits { [Description("1")]m1 = 1, [Description("2")]m2 = 2 }
        /// <summary>
        /// Each description equals the number that is sent: m0 goes out as 0 and m1 as 1.
        /// </summary>
        public enum ModbusOffsetModes { [Description("0")]m0, [Description("1")]m1 }
        /// <summary>
        /// The numbers are the head count itself (1, 2 or 4); there is no member for 3.
        /// </summary>
        public enum Headcount { [Description("1 person")]m1 = 1, [Description("2 persons")]m2 = 2, [Description("4 persons")]m4 = 4 }
        /// <summary>
        /// Not ground bound is sent as 0 and ground bound as 1.
        /// </summary>
        public enum GroundBound { [Description("Not ground bound")]gbOff = 0, [Description("Ground bound")]gbOn = 1 }
        /// <summary>
        /// These numbers go to the device unchanged as the power value, which is why each
        /// description repeats the hex number.
        /// </summary>
        public enum RfOutputMode { [Description("Standard (0xC1)")]m1=0xC1, [Description("Low (0xC5)")]m2=0xC5, [Description("High (0xC0) NOT RECOMMENDED!")]m3=0xC0 }
        /// <summary>
        /// Replaced by the constructor argument. Every SetSetting call in this class uses it to
        /// address the device.
        /// </summary>
        private int nodeNumber = 1;
        //variable
        public int p_NodeConfigAutomaticMinimum;
        /// <summary>
        /// Starts at 0, which the minimum's setter treats as unset. Until a maximum has been
        /// assigned through its property, the automatic minimum is limited only from below.
        /// </summary>
        public int p_NodeConfigAutomaticMaximum;
        /// <summary>
        /// Starts at 0, which is one of the two values the flow setter can produce. The other
        /// results run from 10 to 200 in steps of 5.
        /// </summary>
        public int p_NodeConfigMaximumFlow;
        /// <summary>
        /// The three button fields bound each other inside their setters. Each starts at 0, which
        /// those setters treat as unset, so the first button assigned is limited only by its own
        /// rules.
        /// </summary>
        public int p_NodeConfigManualButton1;
        public int p_NodeConfigManualButton2;
        public int p_NodeConfigManualButton3;
        /// <summary>
        /// Starts at 0, although its setter never stores less than 5. The grid can therefore show 0
        /// until the first assignment.
        /// </summary>
        public int p_NodeConfigManualTime;
        public int p_NodeConfigSensorVisualisationLevel;
        /// <summary>
        /// Starts as m1 (Disabled), the member whose value is 0, until something assigns it.
        /// </summary>
        public UserControllerErrorModes p_NodeConfigUserControllerErrorMode;
        /// <summary>
        /// The on/off fields from here on start as off (0) until they are assigned.
        /// </summary>
        public OnOffModes p_FrostProtectHeaterAllowed;
        public OnOffModes p_FrostProtectPassiveHouseEnable;
        /// <summary>
        /// Held in degrees with one decimal; the setter sends the value to the device in tenths.
        /// </summary>
        public double p_FrostProtectPassiveHouseTempSupMin;
        /// <summary>
        /// The hold-off and recurrence fields start at 0, although their setters never store less
        /// than 1.
        /// </summary>
        public int p_FrostProtectPassiveHouseHoldOffTime;
        public int p_FrostProtectPassiveHouseReoccurenceTime;
        /// <summary>
        /// Starts as auto, the zero member of OpenCloseAutoModes.
        /// </summary>
        public OpenCloseAutoModes p_BypassMode;
        public OnOffModes p_BypassAdaptiveControl;
        /// <summary>
        /// Starts as 0, which matches no member of FilterLifeTimes, because the smallest member is
        /// 90. It holds a named value only after the property has been assigned.
        /// </summary>
        public FilterLifeTimes p_FilterLifeTime;
        /// <summary>
        /// This field and p_HeatingCtrlInstallationType are separate, although their setters write
        /// the same device setting. Setting one property leaves the other field as it was, so the
        /// grid can show two different choices at once.
        /// </summary>
        public HeatingCtrlInstallationTypes_OLD p_HeatingCtrlInstallationType_OLD;
        public HeatingCtrlInstallationTypes p_HeatingCtrlInstallationType;
        public int p_CVPumpControlOverrunTime;
        public EcoDemandModes p_CHDemandMode;
        /// <summary>
        /// The heating-temperature doubles start at 0.0, below the 10.0 floor their setters
        /// enforce, until they are first assigned through the property.
        /// </summary>
        public double p_CHDemandHeatCurveMinusTen;
        public double p_CHDemandHeatCurvePlusTwenty;
        public double p_CHDemandBoostTemperature;
        public double p_CHDemandOffTemperature;
        public EcoDemandModes p_DHWDemandMode;
        public double p_DHWDemandComfortTemperature;
        public double p_DHWDemandEcoTemperature;
        public double p_DHWDemandBoostTemperature;
        public double p_DHWDemandOffTemperature;
        /// <summary>
        /// Holds a CO2 level that its setter keeps between 0 and 2000 in steps of 10. It starts at
        /// 0.
        /// </summary>
        public int p_NodeConfigCo2Setpoint;
        public Co2Algoritmes p_NodeParaCo2Algoritme;
        public int p_NodeConfigRhSetpoint;
        public OnOffModes p_NodeConfigRhDelta;
        public OnOffModes p_NodeConfigTemperatureDependent;
        /// <summary>
        /// The SensorCtrl fields are kept apart from the matching NodeConfig fields above. The same
        /// limits apply, but the values are sent under a different setting type, so both sets can
        /// hold different numbers.
        /// </summary>
        public int p_SensorCtrlCo2Setpoint;
        public int p_SensorCtrlRhSetpoint;
        public OnOffModes p_SensorCtrlRhDelta;
        public OnOffModes p_SensorCtrlTemperatureDependent;
        public OnOffModes p_CentralHumCtrlEnabled;
        /// <summary>
        /// The switch value setter reads this field to choose its upper limit. It starts as m0
        /// (Overrule), so before a mode is assigned, values up to 255 are accepted.
        /// </summary>
        public SwitchModes p_NodeConfigSwitchSensorSwitchMode;
        /// <summary>
        /// Always limited against whatever mode is stored at the time of assignment, and limited
        /// again whenever the mode setter runs.
        /// </summary>
        public int p_NodeConfigSwitchSensorSwitchValue;
        public int p_NodeConfigSwitchSensorOverrunTime;
        public int p_NodeConfigActuatorRange;
        public int p_NodeConfigActuatorHybridValue;
        public ActTypes p_NodeConfigActuatorType;
        public OnOffModes p_NodeConfigActuatorKeepPoweredAtEnd;
        public PwmModes p_NodeConfigActuatorOutputAsPwm;
        public OnOffAutoModes p_VentCoolMode;
        /// <summary>
        /// Only Hours and Minutes of these spans reach the device, as minutes after midnight.
        /// </summary>
        public TimeSpan p_VentCoolStartTime;
        /// <summary>
        /// Both VentCool time fields start as TimeSpan.Zero, which would be sent as minute 0.
        /// </summary>
        public TimeSpan p_VentCoolStopTime;
        public OnOffModes p_VentCoolActiveOnMonday;
        public OnOffModes p_VentCoolActiveOnTuesday;
        public OnOffModes p_VentCoolActiveOnWednesday;
        public OnOffModes p_VentCoolActiveOnThursday;
        public OnOffModes p_VentCoolActiveOnFriday;
        public OnOffModes p_VentCoolActiveOnSaturday;
        public OnOffModes p_VentCoolActiveOnSunday;
        /// <summary>
        /// Keeps the wind speed exactly as entered, apart from negatives becoming 0. The truncation
        /// to tenths happens only in the value that is sent.
        /// </summary>
        public double p_VentCoolMaxWindSpeed;
        public OnOffModes p_NightBoostActive;
        /// <summary>
        /// Starts as none (0).
        /// </summary>
        public WeatherStationConfigurations p_WeatherStationConfiguration;
        public int p_NightBoostTemperatureSetpoint;
        public TimeSpan p_NightBoostStartTime;
        public TimeSpan p_NightBoostStopTime;
        /// <summary>
        /// Both month fields start as jan_bckup, the zero member, which shows as January but is
        /// sent as 0, not 1.
        /// </summary>
        public Months p_NightBoostStartMonth;
        public Months p_NightBoostStopMonth;
        public int p_NightBoostCutoffRequest;
        public OnOffModes p_FanAutoCalibrationActive;
        public int p_FanMaximumHighLevelOnSilentBox;
        /// <summary>
        /// A string field that starts as null. The getter returns null until a code has been
        /// assigned.
        /// </summary>
        public string p_FanCalibByCode;
        public CalibOnManual p_FanCalibrationOnManual2Active;
        public GroundBound p_FanGroundBoundActive;
        /// <summary>
        /// Starts as 0, which matches no member of Headcount, because the members are 1, 2 and 4.
        /// </summary>
        public Headcount p_FanGroundBoundHeadCount;
        public Fancurve p_FanCurve;
        public int p_FanQzone1Max;
        public int p_FanQzone2Max;
        public int p_FanPzone1Max;
        public int p_FanPzone2Max;
        public int p_FanPinMax;
        public int p_FanPoutMax;
        public int p_FanQoutMax;
        /// <summary>
        /// The comfort temperatures are held in degrees, rounded to 0.5, after passing through
        /// their setters. They start at 0.0 before that.
        /// </summary>
        public double p_InitialSettingsComfortTemperature_Z1;
        public double p_InitialSettingsComfortTemperature_Z2;
        public OnOffModes p_InitialSettingsUserControlOnMainScreen;
        public PwmModes p_FanOutputAsPwm;
        public int p_RenoFanSpeedCalib;
        /// <summary>
        /// Starts at 0, although its setter never stores less than 1.
        /// </summary>
        public int p_ModBusAddress;
        public ModbusOffsetModes p_ModBusOffset;
        /// <summary>
        /// Starts as m0, the 4800 bps entry, because that member is 0.
        /// </summary>
        public ModbusBaudRates p_ModBusSpeed;
        public ModbusParities p_ModBusParity;
        /// <summary>
        /// Starts as 0, which matches no member of ModbusStopbits, because the members are 1 and 2.
        /// </summary>
        public ModbusStopbits p_ModBusStopbit;
        /// <summary>
        /// Starts as off (0).
        /// </summary>
        public OnOffModes p_TcpIpDhcpActive;
        /// <summary>
        /// May hold text that is not a valid address, because the setters keep anything they cannot
        /// parse.
        /// </summary>
        public string p_TcpIpStaticIpAddress;
        /// <summary>
        /// The gateway and mask strings start as null, like the IP address. Their setters call
        /// Split on the incoming value, so assigning null to the property throws before anything is
        /// stored.
        /// </summary>
        public string p_TcpIpStaticDefaultGateway;
        public string p_TcpIpStaticNetworkMask;
        /// <summary>
        /// Starts at 0, although its setter keeps values between 1 and 255.
        /// </summary>
        public int p_TcpIpHostnameNumber;
        /// <summary>
        /// Starts at 0, which the setter would keep as a manual level of 0. It does not start at
        /// 255, the value the setter uses for out-of-range input.
        /// </summary>
        public int p_NodeParaOverrule;
        public int p_FanAbsoluteMinimumFanspeed;
        public int p_FanAbsoluteMaximumFanspeed;
        public int p_FanKvalueLekBox;
        public int p_FanKvalueLekValve;
        public int p_FanKvalueLekFraction;
        /// <summary>
        /// Starts at 0, although its setter never stores less than 1.
        /// </summary>
        public int p_FanPwmVoltage;
        public int p_FanPwmFrequency;
        /// <summary>
        /// The four VentCtrl fields are plain ints. Their setters send them with no limit or
        /// rounding.
        /// </summary>
        public int p_VentCtrlTemperatureDependend;
        public int p_VentCtrlBalanceTreshold;
        public int p_VentCtrlTemperatureLow;
        public int p_VentCtrlTemperatureHigh;
        /// <summary>
        /// The two motion direction fields are limited to 0 or 1 by their setters, and both start
        /// at 0.
        /// </summary>
        public int p_NodeParaMotionOpenDirection;
        public int p_NodeParaMotionHomingDirection;
        /// <summary>
        /// Motor steps and the two Clima temperature fields below are sent exactly as assigned,
        /// with no limits.
        /// </summary>
        public int p_NodeParaMotionMaximumMotorSteps;
        public int p_NodeParaClimaIncomingTemperatureRequest;
        public int p_NodeParaClimaExternalTemperatureTrigger;
        /// <summary>
        /// Both RF power fields start as 0, which matches no RfOutputMode member, because the
        /// members are 0xC1, 0xC5 and 0xC0.
        /// </summary>
        public RfOutputMode p_CommDllSetRegPower;
        public RfOutputMode p_NodeParaSetRegPower;
        
        /// <summary>
        /// Stores only the node number. No setting is sent, and every p_ field keeps its type
        /// default (0, 0.0, TimeSpan.Zero, null or the enum's zero value) until it is assigned.
        /// </summary>
        public PropertyGridClass(int nodeNumber)
        {
            // The number is not checked here. Every later SetSetting call made by this object
            // passes it as the first argument.
            this.nodeNumber = nodeNumber;
        }
        //function
        public void SetParameterVisible(string propertyName)
        {
            // The property name must match exactly, because the collection indexer compares names
            // case-sensitively. An unknown name gives null here, and the next access throws a
            // NullReferenceException.
            var attr = (BrowsableAttribute)TypeDescriptor.GetProperties(GetType())[propertyName].Attributes[typeof(BrowsableAttribute)];
            // BrowsableAttribute has no public setter, so its private "browsable" field is written
            // through reflection. The attribute object comes from the type's property descriptors,
            // not from this instance, so the change is shared by every PropertyGridClass object.
            // Under Mono the field is the backing field of the Browsable property.
            (attr.GetType().GetField("browsable", BindingFlags.Instance | BindingFlags.NonPublic) ?? attr.GetType().GetField("<Browsable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic)).SetValue(attr, true);
        }
        /// <summary>
        /// Writes false into the browsable flag of every property descriptor of the type. A grid
        /// that reads the properties afterwards finds none browsable until SetParameterVisible is
        /// called again for the wanted names.
        /// </summary>
        public void ClearAllParameterVisible()
        {
            // Hides every property of the type again. Flags set by earlier SetParameterVisible
            // calls stay in place until this runs, so call it before showing a new set.
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(GetType()))
            {
                // Every property in this class declares [Browsable(false)], so this lookup finds
                // the declared attribute and not a shared default one.
                var attr = (BrowsableAttribute)pd.Attributes[typeof(BrowsableAttribute)];
                (attr.GetType().GetField("browsable", BindingFlags.Instance | BindingFlags.NonPublic) ?? attr.GetType().GetField("<Browsable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic)).SetValue(attr, false);
            }
        }

        #region NodeConfig(experimental)
        /// <summary>
        /// This property and NodeConfigAutomaticMaximum bound each other, so when they conflict,
        /// the one assigned first wins. With a minimum of 60 stored, a maximum of 40 becomes 60.
        /// With a maximum of 40 stored, a minimum of 60 becomes 40. While the maximum is still 0, a
        /// minimum of 300 is kept as 300.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Minimum ventilation level in Automatic mode.\nDefault: 10%")]
        public int NodeConfigAutomaticMinimum
        {
            get { return p_NodeConfigAutomaticMinimum; }
            // The maximum is only ever stored by its own setter as a multiple of 5, so rounding
            // the minimum up can reach the maximum but never pass it. Example with a maximum of
            // 50: 49 rounds to 50.
            set
            {
                // Negatives become 0. The minimum is then held at or below the automatic maximum,
                // but only while that maximum is non-zero; 0 counts as "not set yet", and then
                // there is no upper limit here. The value is then rounded to the nearest multiple
                // of 5: 12 becomes 10, and 13 becomes 15.
                if (value < 0) { p_NodeConfigAutomaticMinimum = 0; }
                else if ((p_NodeConfigAutomaticMaximum != 0) && (value > p_NodeConfigAutomaticMaximum)) { p_NodeConfigAutomaticMinimum = p_NodeConfigAutomaticMaximum; }
                else if (value % 5 == 0) { p_NodeConfigAutomaticMinimum = value; }
                else if (value % 5 < 3) { p_NodeConfigAutomaticMinimum = value - (value % 5); }
                else {  p_NodeConfigAutomaticMinimum = value + (5 - value % 5); }
                // The value sent is the limited and rounded one, not the raw input.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigAutomaticMinimum, p_NodeConfigAutomaticMinimum, "");
            }
        }
        /// <summary>
        /// The minimum is checked only while it is non-zero. With a minimum of 30, an entry of 22
        /// becomes 30. With no minimum stored, 22 rounds down to 20.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Maximum ventilation level in Automatic mode.\nDefault: 100%")]
        public int NodeConfigAutomaticMaximum
        {
            get { return p_NodeConfigAutomaticMaximum; }
            set
            {
                // The cap at 100 is checked first. Next, while the minimum is non-zero, the
                // maximum cannot go below it; a minimum of 0 counts as unset. Rounding to 5
                // follows: 98 becomes 100, and 101 is capped to 100.
                if (value > 100) { p_NodeConfigAutomaticMaximum = 100; }
                else if ((p_NodeConfigAutomaticMinimum != 0) && (value < p_NodeConfigAutomaticMinimum)) { p_NodeConfigAutomaticMaximum = p_NodeConfigAutomaticMinimum; }
                else if (value % 5 == 0) { p_NodeConfigAutomaticMaximum = value; }
                else if (value % 5 < 3) { p_NodeConfigAutomaticMaximum = value - (value % 5); }
                else { p_NodeConfigAutomaticMaximum = value + (5 - value % 5); }
                // The stored value is sent, not the raw input, so a clamp to the minimum sends the
                // minimum.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigAutomaticMaximum, p_NodeConfigAutomaticMaximum, "");
            }
        }
        /// <summary>
        /// Not linked to any other property. The setter reads nothing but its own input.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Maximum capacity of the component in his zone.  \nDefault values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h")]
        public int NodeConfigMaximumFlow
        {
            get { return p_NodeConfigMaximumFlow; }
            set
            {
                // Result is 0, or 10..200 in steps of 5. Any input from 1 to 10 becomes 10, and
                // anything at or below 0 becomes 0. Examples: 7 becomes 10, 12 becomes 10, 13
                // becomes 15, 203 becomes 200.
                if (value > 200) { p_NodeConfigMaximumFlow = 200; }
                else if (value <= 0) { p_NodeConfigMaximumFlow = 0; }
                else if (value <= 10) { p_NodeConfigMaximumFlow = 10; }
                else if (value % 5 == 0) { p_NodeConfigMaximumFlow = value; }
                else if (value % 5 < 3) { p_NodeConfigMaximumFlow = value - (value % 5); }
                else { p_NodeConfigMaximumFlow = value + (5 - value % 5); }
                // Example: 0 and -5 both send 0, 4 sends 10, and 127 sends 125.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigMaximumFlow, p_NodeConfigMaximumFlow, "");
            }
        }
        [Tag("NodeConfig")]
        [Browsable(false)]
        [ReadOnly(false)]
        [Category("Ventilation"), Description("Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h")]
        public int CapacityBox
        {
            get { return 0; }
            set
            {
            }
        }
        /// <summary>
        /// Example: with button 2 at 50, an entry of 62 becomes 50. With button 2 unset, 62 rounds
        /// to 60 and 130 is kept as 130, because button 1 has no cap of its own.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Manual ventilation extract level of button 1.\nDefault: 10%")]
        public int NodeConfigManualButton1
        {
            get { return p_NodeConfigManualButton1; }
            set
            {
                // Button levels are kept in order button1 ≤ button2 ≤ button3. A neighbour holding
                // 0 counts as unset and does not limit. Button 1 has no cap of its own at 100;
                // only button 2 bounds it from above. The neighbour check runs before the negative
                // check and before rounding to 5.
                if ((p_NodeConfigManualButton2 != 0) && (value > p_NodeConfigManualButton2)) { p_NodeConfigManualButton1 = p_NodeConfigManualButton2; }
                else if (value < 0) { p_NodeConfigManualButton1 = 0; }
                else if (value % 5 == 0) { p_NodeConfigManualButton1 = value; }
                else if ((value % 5) < 3) { p_NodeConfigManualButton1 = (int)(value - (value % 5)); }
                else { p_NodeConfigManualButton1 = value + (5 - (value % 5)); }
                // The clamped or rounded value is what goes out, so the device never receives
                // button 1 above a non-zero button 2 from this setter.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigManualButton1, p_NodeConfigManualButton1, "");
            }
        }
        /// <summary>
        /// Example with button 1 at 20 and button 3 at 80: 90 becomes 80, 10 becomes 20, and 47
        /// rounds to 45.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Manual ventilation extract level of button 2.\nDefault: 50%")]
        public int NodeConfigManualButton2
        {
            get { return p_NodeConfigManualButton2; }
            set
            {
                // Button 2 is held between button 1 and button 3, each taking part only when
                // non-zero. The upper neighbour is checked first, so if button 1 exceeds button 3,
                // button 3 wins.
                if ((p_NodeConfigManualButton3 != 0) && (value > p_NodeConfigManualButton3)) { p_NodeConfigManualButton2 = p_NodeConfigManualButton3; }
                else if ((p_NodeConfigManualButton1 != 0) && (value < p_NodeConfigManualButton1)) { p_NodeConfigManualButton2 = p_NodeConfigManualButton1; }
                else if (value < 0) { p_NodeConfigManualButton2 = 0; }
                else if (value % 5 == 0) { p_NodeConfigManualButton2 = value; }
                else if ((value % 5) < 3) { p_NodeConfigManualButton2 = (int)(value - (value % 5)); }
                else { p_NodeConfigManualButton2 = value + (5 - (value % 5)); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigManualButton2, p_NodeConfigManualButton2, "");
            }
        }
        /// <summary>
        /// Example with button 2 at 50: 40 becomes 50, 120 becomes 100, and 73 rounds to 75.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Manual ventilation extract level of button 3.\nDefault: 100%")]
        public int NodeConfigManualButton3
        {
            get { return p_NodeConfigManualButton3; }
            set
            {
                // The cap at 100 comes before the button 2 check, so an entry above 100 becomes
                // 100 even when button 2 is higher.
                if (value > 100) { p_NodeConfigManualButton3 = 100; }
                else if ((p_NodeConfigManualButton2 != 0) && (value < p_NodeConfigManualButton2)) { p_NodeConfigManualButton3 = p_NodeConfigManualButton2; }
                else if (value < 0) { p_NodeConfigManualButton3 = 0; }
                else if (value % 5 == 0) { p_NodeConfigManualButton3 = value; }
                else if ((value % 5) < 3) { p_NodeConfigManualButton3 = (int)(value - (value % 5)); }
                else { p_NodeConfigManualButton3 = value + (5 - (value % 5)); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigManualButton3, p_NodeConfigManualButton3, "");
            }
        }
        /// <summary>
        /// Not linked to the button levels. Only its own range and rounding apply.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Time before the Manual mode returns to Auto mode.\nDefault: 15 min or 480 min (in NornetixTronic)")]
        public int NodeConfigManualTime
        {
            get { return p_NodeConfigManualTime; }
            set
            {
                // Range 5..720 minutes in steps of 5. Example: 3 becomes 5, 722 becomes 720, 18
                // becomes 20.
                if (value > 720) { p_NodeConfigManualTime = 720; }
                else if (value < 5) { p_NodeConfigManualTime = 5; }
                else if (value % 5 == 0) { p_NodeConfigManualTime = value; }
                else if ((value % 5) < 3) { p_NodeConfigManualTime = (int)(value - (value % 5)); }
                else { p_NodeConfigManualTime = value + (5 - (value % 5)); }
                // The limits make the smallest possible send 5 and the largest 720.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigManualTime, p_NodeConfigManualTime, "");
            }
        }
        /// <summary>
        /// Example: 103 becomes 100, -2 becomes 0, and 12 rounds to 10.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("The AUTO button color turns into the sensor color (CO2 = Purple, Humidity = Blue) when the sensor request value for this zone is higher than the Sensor Visualisation level.  A Sensor Visualisation level of 0% is OFF.\nDefault: 0%")]
        public int NodeConfigSensorVisualisationLevel
        {
            get { return p_NodeConfigSensorVisualisationLevel; }
            set
            {
                // Range 0..100 in steps of 5, where 0 switches the indication off. Example: 47
                // becomes 45, 48 becomes 50.
                if (value > 100) { p_NodeConfigSensorVisualisationLevel = 100; }
                else if (value < 0) { p_NodeConfigSensorVisualisationLevel = 0; }
                else if (value % 5 == 0) { p_NodeConfigSensorVisualisationLevel = value; }
                else if ((value % 5) < 3) { p_NodeConfigSensorVisualisationLevel = (int)(value - (value % 5)); }
                else { p_NodeConfigSensorVisualisationLevel = value + (5 - (value % 5)); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigSensorVisualisationLevel, p_NodeConfigSensorVisualisationLevel, "");
            }
        }
        /// <summary>
        /// Sends the member's position: Disabled as 0, On input as 1 and Automatic as 2. The enum
        /// properties below mostly follow the same pattern of storing the field and sending the
        /// cast number, with no limits.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Ventilation"), Description("When not disabled, the UserController can visualize when the ventilation system has an error. When 'On input', the User Controller blinks only when pressed, when 'Automatic', the LED will continuously show the warning/error.")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public UserControllerErrorModes NodeConfigUserControllerErrorMode
        {
            get { return p_NodeConfigUserControllerErrorMode; }
            set { p_NodeConfigUserControllerErrorMode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigUserControllerErrorMode, (int)p_NodeConfigUserControllerErrorMode, ""); }
        }
        #endregion

        #region FrostProtect(experimental)
        /// <summary>
        /// This property appears under the FrostProtect category, while the three properties after
        /// it appear under PassiveHouse. All four still send under the FrostProtect setting type.
        /// </summary>
        [Tag("FrostProtect")]
        [Browsable(false)]
        [Category("FrostProtect"), Description("Make use of the internal heater (if available) for the frostprotection.\nDefault: ON")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes FrostProtectHeaterAllowed
        {
            get { return p_FrostProtectHeaterAllowed; }
            set { p_FrostProtectHeaterAllowed = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.FrostProtect, Constants.Setting.FrostProtectHeaterAllowed, (int)p_FrostProtectHeaterAllowed, ""); }
        }
        /// <summary>
        /// Sends off as 0 and on as 1. The passive-house temperature and times are sent on their
        /// own, whatever this flag holds.
        /// </summary>
        [Tag("FrostProtect")]
        [Browsable(false)]
        [Category("PassiveHouse"), Description("Passive House mode enabled.\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes FrostProtectPassiveHouseEnable
        {
            get { return p_FrostProtectPassiveHouseEnable; }
            set { p_FrostProtectPassiveHouseEnable = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.FrostProtect, Constants.Setting.FrostProtectPassiveHouseEnable, (int)p_FrostProtectPassiveHouseEnable, ""); }
        }
        /// <summary>
        /// The only tenths-based temperature in this class whose floor is 10 (1.0 °C). The heating,
        /// hot-water and comfort temperatures use 100 (10.0 °C).
        /// </summary>
        [Tag("FrostProtect")]
        [Browsable(false)]
        [Category("PassiveHouse"), Description("Minimum SUP temperature.\nDefault: 5°C")]
        public double FrostProtectPassiveHouseTempSupMin
        {
            get { return p_FrostProtectPassiveHouseTempSupMin; }
            set
            {
                // Degrees are turned into whole tenths. The (int) cast cuts toward zero, so 5.37
                // gives 53, and a product that lands just below a whole tenth drops to the tenth
                // below. The clamp works on tenths: 10..600 means 1.0..60.0 °C.
                int val = (int)(value*10);
                int returnvalue = val;
                // Rounds to 0.5 °C steps. A remainder of 0..2 rounds down and 3..4 rounds up: 53
                // becomes 55 (5.5 °C), 52 becomes 50 (5.0 °C). Anything under 1.0 °C, including
                // negatives, becomes 1.0 °C.
                if (val > 600) { returnvalue = 600; }
                else if (val < 10) { returnvalue = 10; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // The stored value is divided back so the grid shows the rounded degrees, while
                // the device receives the integer tenths.
                p_FrostProtectPassiveHouseTempSupMin = returnvalue / 10.0;
                // returnvalue is sent, not val, so nothing outside 10..600 leaves this setter.
                // Example: 75.25 gives 752, which is capped to 600 and stored as 60.0.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.FrostProtect, Constants.Setting.FrostProtectPassiveHouseTempSupMin, returnvalue, "");
            }
        }
        /// <summary>
        /// Example: 0 and -3 both become 1, and 48 stays 48. The number is sent exactly as it is
        /// after that single floor.
        /// </summary>
        [Tag("FrostProtect")]
        [Browsable(false)]
        [Category("PassiveHouse"), Description("Holdoff time.\nDefault: 8h")]
        public int FrostProtectPassiveHouseHoldOffTime
        {
            get { return p_FrostProtectPassiveHouseHoldOffTime; }
            set
            {
                // Zero and negatives become 1. There is no upper limit and no rounding.
                if (value < 1) { value = 1; }

                // value was changed in place above, so the stored number and the sent number are
                // always the same.
                p_FrostProtectPassiveHouseHoldOffTime = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.FrostProtect, Constants.Setting.FrostProtectPassiveHouseHoldOffTime, p_FrostProtectPassiveHouseHoldOffTime, "");
            }
        }
        /// <summary>
        /// Works independently of the hold-off time. Neither setter compares the two values.
        /// </summary>
        [Tag("FrostProtect")]
        [Browsable(false)]
        [Category("PassiveHouse"), Description("Reoccurence time.\nDefault: 1h")]
        public int FrostProtectPassiveHouseReoccurenceTime
        {
            get { return p_FrostProtectPassiveHouseReoccurenceTime; }
            set
            {
                // Same rule as the hold-off time: the minimum is 1, with no upper limit.
                if (value < 1) { value = 1; }

                p_FrostProtectPassiveHouseReoccurenceTime = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.FrostProtect, Constants.Setting.FrostProtectPassiveHouseReoccurenceTime, p_FrostProtectPassiveHouseReoccurenceTime, "");
            }
        }
        #endregion

        #region Bypass(experimental)
        /// <summary>
        /// Sends Automatic as 0, Close as 1 and Open as 2.
        /// </summary>
        [Tag("Bypass")]
        [Browsable(false)]
        [Category("Bypass"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OpenCloseAutoModes BypassMode
        {
            get { return p_BypassMode; }
            set { p_BypassMode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Bypass, Constants.Setting.BypassMode, (int)p_BypassMode, ""); }
        }
        /// <summary>
        /// Sends off as 0 and on as 1, whatever the bypass mode holds.
        /// </summary>
        [Tag("Bypass")]
        [Browsable(false)]
        [Category("Bypass"), Description("Activate the adaptive control of the bypass valve.\nDefault: ON")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes BypassAdaptiveControl
        {
            get { return p_BypassAdaptiveControl; }
            set { p_BypassAdaptiveControl = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Bypass, Constants.Setting.BypassAdaptiveControl, (int)p_BypassAdaptiveControl, ""); }
        }
        #endregion

        #region Filter(experimental)
        /// <summary>
        /// Sends the day count itself: choosing 6 months sends 180, and 1 year sends 360.
        /// </summary>
        [Tag("Filter")]
        [Browsable(false)]
        [Category("Filter"), Description("Change the filter lifetime notification.\nDefault: 6 months")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public FilterLifeTimes FilterLifeTime
        {
            get { return p_FilterLifeTime; }
            set { p_FilterLifeTime = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Filter, Constants.Setting.FilterLifeTime, (int)p_FilterLifeTime, ""); }
        }
        #endregion

        #region EcoControl(Heating)(experimental)
        /// <summary>
        /// Example: choosing HY here sends 1, which the newer numbering in
        /// HeatingCtrlInstallationTypes reads as AE.
        /// </summary>
        [Tag("HeatingCtrl")]
        [Browsable(false)]
        [Category("EcoGeneral"), Description("HeatPump Installation type. \nDefault: No config")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public HeatingCtrlInstallationTypes_OLD HeatingCtrlInstallationType_OLD
        {
            get { return p_HeatingCtrlInstallationType_OLD; }
            set
            {
                // Sent under the same setting as HeatingCtrlInstallationType, so whichever is set
                // last decides what the device holds.
                p_HeatingCtrlInstallationType_OLD = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.HeatingCtrl, Constants.Setting.HeatingCtrlInstallationType, (int)p_HeatingCtrlInstallationType_OLD, "");
            }
        }
        /// <summary>
        /// Example: choosing HY here sends 3, and AE Lite sends 2. The _OLD field is not updated
        /// when this property is set.
        /// </summary>
        [Tag("HeatingCtrl")]
        [Browsable(false)]
        [Category("EcoGeneral"), Description("HeatPump Installation type. \nDefault: No config")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public HeatingCtrlInstallationTypes HeatingCtrlInstallationType
        {
            get { return p_HeatingCtrlInstallationType; }
            set
            {
                // Newer numbering: 0 is "No config", 1 AE, 2 AE Lite, 3 HY, 4 Free.
                p_HeatingCtrlInstallationType = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.HeatingCtrl, Constants.Setting.HeatingCtrlInstallationType, (int)p_HeatingCtrlInstallationType, "");
            }
        }
        /// <summary>
        /// Tagged CVPumpControl and sent under that setting type, although it sits among the
        /// heating settings. Example: 250 becomes 240, -5 becomes 0, and 37 stays 37.
        /// </summary>
        [Tag("CVPumpControl")]
        [Browsable(false)]
        [Category("EcoGeneral"), Description("CV pump overrun time.\nDefault: 60 minutes")]
        public int CVPumpControlOverrunTime
        {
            get { return p_CVPumpControlOverrunTime; }
            set
            {
                // Limited to 0..240 with no rounding, so any whole number in range is sent
                // unchanged.
                if (value > 240) { p_CVPumpControlOverrunTime = 240; }
                else if (value < 0) { p_CVPumpControlOverrunTime = 0; }
                else { p_CVPumpControlOverrunTime = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CVPumpControl, Constants.Setting.CVPumpControlOverrunTime, p_CVPumpControlOverrunTime, "");
            }
        }
        #endregion
        #region CHDemand(experimental)
        /// <summary>
        /// Sends Automatic as 0, Manual OFF as 1 and Boost as 2 under the CentralHeatingDemand
        /// setting type. DHWDemandMode uses the same enum with its own setting id.
        /// </summary>
        [Tag("CentralHeatingDemand")]
        [Browsable(false)]
        [Category("CentralHeatingDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public EcoDemandModes CHDemandMode
        {
            get { return p_CHDemandMode; }
            set { p_CHDemandMode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHeatingDemand, Constants.Setting.CHDemandMode, (int)p_CHDemandMode, ""); }
        }
        /// <summary>
        /// Heating curve value in degrees; the device receives tenths limited to 10.0..60.0 °C and
        /// rounded to 0.5 °C.
        /// </summary>
        [Tag("CentralHeatingDemand")]
        [Browsable(false)]
        [Category("CentralHeatingDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double CHDemandHeatCurveMinusTen
        {
            get { return p_CHDemandHeatCurveMinusTen; }
            set
            {
                // Same tenths scaling as the frost setting, but the lower limit is 10.0 °C (100).
                // Example: 35.26 gives 352, which rounds to 350; it is stored as 35.0 and sent as
                // 350. An entry of 8 becomes 100 and is stored as 10.0. The upper limit is 60.0 °C
                // (600).
                int val = (int)(value * 10);
                int returnvalue = val;
                // The checks run in order: upper limit, lower limit, then rounding. Both limits
                // are multiples of 5, so a value that passes them stays inside 100..600 after
                // rounding: 599 rounds to 600, and 101 rounds to 100.
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // Dividing by 10.0 rather than 10 keeps the half degree: 355 is stored as 35.5,
                // while integer division would give 35.
                p_CHDemandHeatCurveMinusTen = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHeatingDemand, Constants.Setting.CHDemandHeatCurveMinusTen, returnvalue, "");
            }
        }
        /// <summary>
        /// Same scaling, limits and rounding as CHDemandHeatCurveMinusTen.
        /// </summary>
        [Tag("CentralHeatingDemand")]
        [Browsable(false)]
        [Category("CentralHeatingDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double CHDemandHeatCurvePlusTwenty
        {
            get { return p_CHDemandHeatCurvePlusTwenty; }
            set
            {
                // Nothing here compares this point with CHDemandHeatCurveMinusTen. Each curve
                // point is limited only to 10.0..60.0 °C on its own.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // Example: 20.25 gives 202, which rounds to 200, is stored as 20.0 and sent as
                // 200.
                p_CHDemandHeatCurvePlusTwenty = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHeatingDemand, Constants.Setting.CHDemandHeatCurvePlusTwenty, returnvalue, "");
            }
        }
        /// <summary>
        /// Same tenths scaling as the other heating temperatures: 10.0..60.0 °C in 0.5 °C steps.
        /// </summary>
        [Tag("CentralHeatingDemand")]
        [Browsable(false)]
        [Category("CentralHeatingDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double CHDemandBoostTemperature
        {
            get { return p_CHDemandBoostTemperature; }
            set
            {
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - (val % 5))); }

                // Example: 47.75 gives 477, which rounds to 475, is stored as 47.5 and sent as
                // 475.
                p_CHDemandBoostTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHeatingDemand, Constants.Setting.CHDemandBoostTemperature, returnvalue, "");
            }
        }
        /// <summary>
        /// Same scaling as the other heating temperatures. Example: 12.34 is sent as 125 and shown
        /// as 12.5.
        /// </summary>
        [Tag("CentralHeatingDemand")]
        [Browsable(false)]
        [Category("CentralHeatingDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double CHDemandOffTemperature
        {
            get { return p_CHDemandOffTemperature; }
            set
            {
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // The off temperature is not checked against the boost temperature or the curve
                // points. Each is limited separately.
                p_CHDemandOffTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHeatingDemand, Constants.Setting.CHDemandOffTemperature, returnvalue, "");
            }
        }
        #endregion
        #region DHWDemand(experimental)
        /// <summary>
        /// Uses EcoDemandModes like CHDemandMode, but sends under the DomesticHotWaterDemand
        /// setting type: Automatic 0, Manual OFF 1, Boost 2.
        /// </summary>
        [Tag("DomesticHotWaterDemand")]
        [Browsable(false)]
        [Category("DomesticHotWaterDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public EcoDemandModes DHWDemandMode
        {
            get { return p_DHWDemandMode; }
            set { p_DHWDemandMode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.DomesticHotWaterDemand, Constants.Setting.DHWDemandMode, (int)p_DHWDemandMode, ""); }
        }
        [Tag("DomesticHotWaterDemand")]
        [Browsable(false)]
        [Category("DomesticHotWaterDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double DHWDemandComfortTemperature
        {
            get { return p_DHWDemandComfortTemperature; }
            set
            {
                // Same tenths scaling as the heating temperatures: 55.1 gives 551, which rounds to
                // 550 and is shown as 55.0.
                int val = (int)(value * 10);
                // The comfort, eco, boost and off temperatures are each limited on their own.
                // Nothing keeps eco below comfort or boost above it.
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                p_DHWDemandComfortTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.DomesticHotWaterDemand, Constants.Setting.DHWDemandComfortTemperature, returnvalue, "");
            }
        }
        [Tag("DomesticHotWaterDemand")]
        [Browsable(false)]
        [Category("DomesticHotWaterDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double DHWDemandEcoTemperature
        {
            get { return p_DHWDemandEcoTemperature; }
            set
            {
                // Same tenths scaling, 10.0..60.0 °C in 0.5 °C steps.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // Example: 45.5 gives 455, which is already a multiple of 5, so it is stored as
                // 45.5 and sent as 455.
                p_DHWDemandEcoTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.DomesticHotWaterDemand, Constants.Setting.DHWDemandEcoTemperature, returnvalue, "");
            }
        }
        [Tag("DomesticHotWaterDemand")]
        [Browsable(false)]
        [Category("DomesticHotWaterDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double DHWDemandBoostTemperature
        {
            get { return p_DHWDemandBoostTemperature; }
            set
            {
                // Same tenths scaling. An entry of 65 is capped to 600 and shown as 60.0.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                p_DHWDemandBoostTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.DomesticHotWaterDemand, Constants.Setting.DHWDemandBoostTemperature, returnvalue, "");
            }
        }
        [Tag("DomesticHotWaterDemand")]
        [Browsable(false)]
        [Category("DomesticHotWaterDemand"), Description("Set the mode of the bypass valve.\nDefault: Automatic")]
        public double DHWDemandOffTemperature
        {
            get { return p_DHWDemandOffTemperature; }
            set
            {
                // Same tenths scaling. An entry of 4 is raised to 100 and shown as 10.0.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                p_DHWDemandOffTemperature = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.DomesticHotWaterDemand, Constants.Setting.DHWDemandOffTemperature, returnvalue, "");
            }
        }

        #endregion

        #region Sensor (experimental)

        /// <summary>
        /// Uses steps of 10 here, unlike the steps of 5 used by most percentage settings in this
        /// class. Example: 1997 rounds to 2000, and -40 becomes 0.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Sensor"), Description("The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm")]
        public int NodeConfigCo2Setpoint
        {
            get { return p_NodeConfigCo2Setpoint; }
            set
            {
                // Range 0..2000 in steps of 10, with a remainder of 5 or more rounding up.
                // Example: 804 becomes 800, 805 becomes 810, 2003 becomes 2000.
                if (value > 2000) { p_NodeConfigCo2Setpoint = 2000; }
                else if (value < 0) { p_NodeConfigCo2Setpoint = 0; }
                else if (value % 10 == 0) { p_NodeConfigCo2Setpoint = value; }
                else if ((value % 10) < 5) { p_NodeConfigCo2Setpoint = (int)(value - (value % 10)); }
                else { p_NodeConfigCo2Setpoint = value + (10 - value % 10); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigCo2Setpoint, p_NodeConfigCo2Setpoint, "");
            }
        }
        /// <summary>
        /// Tagged ParaSet and sent under the ParaSet setting type, although it sits among the
        /// NodeConfig sensor settings. Standard detection sends 0, and toilet detection sends 1.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Sensor"), Description("CO2 used as a toilet detection or as the standard air quality detection (at every other room).   \nDefault: Dependend on valve")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public Co2Algoritmes NodeParaCo2Algoritme
        {
            get { return p_NodeParaCo2Algoritme; }
            set
            {
                p_NodeParaCo2Algoritme = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaCo2Algoritme, (int)p_NodeParaCo2Algoritme, "");
            }
        }
        /// <summary>
        /// Not linked to the CO2 setpoint. Each setpoint has its own range and step.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Sensor"), Description("The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%")]
        public int NodeConfigRhSetpoint
        {
            get { return p_NodeConfigRhSetpoint; }
            set
            {
                // Range 0..90 in steps of 5. Example: 62 becomes 60, 63 becomes 65, 95 becomes 90.
                if (value > 90) { p_NodeConfigRhSetpoint = 90; }
                else if (value < 0) { p_NodeConfigRhSetpoint = 0; }
                else if (value % 5 == 0) { p_NodeConfigRhSetpoint = value; }
                else if (value % 5 < 3) { p_NodeConfigRhSetpoint = value - (value % 5); }
                else { p_NodeConfigRhSetpoint = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigRhSetpoint, p_NodeConfigRhSetpoint, "");
            }
        }
        /// <summary>
        /// The NodeConfig on/off sensor options here have SensorCtrl twins below, with separate p_
        /// fields and a separate setting type. Changing one leaves the other's field as it was.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Sensor"), Description("An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes NodeConfigRhDelta
        {
            get { return p_NodeConfigRhDelta; }
            set
            {
                p_NodeConfigRhDelta = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigRhDelta, (int)p_NodeConfigRhDelta, "");
            }
        }
        /// <summary>
        /// Sends off as 0 and on as 1 under the NodeConfig setting type.
        /// VentCtrlTemperatureDependend further down is an int and is sent without this enum.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Sensor"), Description("The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes NodeConfigTemperatureDependent
        {
            get { return p_NodeConfigTemperatureDependent; }
            set { p_NodeConfigTemperatureDependent = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigTemperatureDependent, (int)p_NodeConfigTemperatureDependent, ""); }
        }


        /// <summary>
        /// Example: 1234 rounds to 1230, and 1235 rounds to 1240, just as with the NodeConfig
        /// setpoint.
        /// </summary>
        [Tag("SensorCtrl")]
        [Browsable(false)]
        [Category("Sensor"), Description("The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm")]
        public int SensorCtrlCo2Setpoint
        {
            get { return p_SensorCtrlCo2Setpoint; }
            set
            {
                // Same limits and rounding as NodeConfigCo2Setpoint, but written to the SensorCtrl
                // setting type.
                if (value > 2000) { p_SensorCtrlCo2Setpoint = 2000; }
                else if (value < 0) { p_SensorCtrlCo2Setpoint = 0; }
                else if (value % 10 == 0) { p_SensorCtrlCo2Setpoint = value; }
                else if ((value % 10) < 5) { p_SensorCtrlCo2Setpoint = (int)(value - (value % 10)); }
                else { p_SensorCtrlCo2Setpoint = value + (10 - value % 10); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.SensorCtrl, Constants.Setting.SensorCtrlCo2Setpoint, p_SensorCtrlCo2Setpoint, "");
            }
        }
        /// <summary>
        /// Example: 88 rounds to 90, and 120 is capped to 90.
        /// </summary>
        [Tag("SensorCtrl")]
        [Browsable(false)]
        [Category("Sensor"), Description("The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%")]
        public int SensorCtrlRhSetpoint
        {
            get { return p_SensorCtrlRhSetpoint; }
            set
            {
                // Same limits and rounding as NodeConfigRhSetpoint, but written to the SensorCtrl
                // setting type.
                if (value > 90) { p_SensorCtrlRhSetpoint = 90; }
                else if (value < 0) { p_SensorCtrlRhSetpoint = 0; }
                else if (value % 5 == 0) { p_SensorCtrlRhSetpoint = value; }
                else if (value % 5 < 3) { p_SensorCtrlRhSetpoint = value - (value % 5); }
                else { p_SensorCtrlRhSetpoint = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.SensorCtrl, Constants.Setting.SensorCtrlRhSetpoint, p_SensorCtrlRhSetpoint, "");
            }
        }
        /// <summary>
        /// Sends off as 0 and on as 1 under the SensorCtrl setting type. The NodeConfig twin keeps
        /// its own value.
        /// </summary>
        [Tag("SensorCtrl")]
        [Browsable(false)]
        [Category("Sensor"), Description("An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes SensorCtrlRhDelta
        {
            get { return p_SensorCtrlRhDelta; }
            set
            {
                p_SensorCtrlRhDelta = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.SensorCtrl, Constants.Setting.SensorCtrlRhDelta, (int)p_SensorCtrlRhDelta, "");
            }
        }
        [Tag("SensorCtrl")]
        [Browsable(false)]
        [Category("Sensor"), Description("The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes SensorCtrlTemperatureDependent
        {
            get { return p_SensorCtrlTemperatureDependent; }
            set { p_SensorCtrlTemperatureDependent = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.SensorCtrl, Constants.Setting.SensorCtrlTemperatureDependent, (int)p_SensorCtrlTemperatureDependent, ""); }
        }
        /// <summary>
        /// Sent under the CentralHumCtrl setting type, separate from both the NodeConfig and the
        /// SensorCtrl sensor options.
        /// </summary>
        [Tag("CentralHumCtrl")]
        [Browsable(false)]
        [Category("Sensor"), Description("Enable the on-board humidity sensor ventilation control. \nDefault: ON (1)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes CentralHumCtrlEnabled
        {
            get { return p_CentralHumCtrlEnabled; }
            set { p_CentralHumCtrlEnabled = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CentralHumCtrl, Constants.Setting.CentralHumCtrlEnabled, (int)p_CentralHumCtrlEnabled, ""); }
        }

        #endregion

        #region switch (experimental)
        /// <summary>
        /// Sends Overrule as 0, Heatpump as 1 and Presence as 2. The value re-check below always
        /// follows, even when the mode is set to the mode it already had.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Switch"), Description("Indicates what the use is for the switching contact: Overrule, Heat pump or Presence (Toilet detection).  \nDefault: Presence")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public SwitchModes NodeConfigSwitchSensorSwitchMode
        {
            get { return p_NodeConfigSwitchSensorSwitchMode; }
            set
            {
                p_NodeConfigSwitchSensorSwitchMode = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigSwitchSensorSwitchMode, (int)p_NodeConfigSwitchSensorSwitchMode, "");
                // Runs the switch value back through its own setter so it is limited to the new
                // mode's maximum and sent again. The mode field must already hold the new mode at
                // this point, because the value setter reads it. Example: a value of 200 under
                // Overrule (maximum 255) becomes 100 after switching to Presence. This setter
                // therefore causes two sends.
                NodeConfigSwitchSensorSwitchValue = p_NodeConfigSwitchSensorSwitchValue;
            }
        }

        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Switch"), Description("This is the value to which the ventilation level rises when the switch sensor is activated.  \nWhen Switch Mode is Overrule or Prescence, the value is in percent. On Overrule, the maximum value can be higher than 100%, with a maximum of 255 (=> MAXIMUM of fan). \nWhen Switch Mode is Heatpump, the value is in m³/h with a maximum value of 250m³/h.  \nDefault: 100% or 150m³/h")]
        public int NodeConfigSwitchSensorSwitchValue
        {
            get { return p_NodeConfigSwitchSensorSwitchValue; }
            set
            {
                // The upper limit depends on the current switch mode: 255 for Overrule (m0), 250
                // for Heatpump (m1), and 100 for Presence or any other enum value. Every limit is
                // a multiple of 5, so rounding after the clamp can never push past it. Example in
                // Heatpump mode: 248 becomes 250, and 262 becomes 250.
                int max = 0;
                // Reads the stored mode, not a pending one. A value assigned before its mode uses
                // the previous mode's limit: with the mode still Presence, 200 is stored as 100,
                // and it stays 100 after switching to Overrule.
                switch (p_NodeConfigSwitchSensorSwitchMode)
                {
                    case SwitchModes.m0:
                        max = 255;
                        break; //Overrule 
                    case SwitchModes.m1:
                        max = 250;
                        break; //heatpump
                    // Handles m2 and any other int cast to SwitchModes, so only m0 and m1 raise
                    // the limit above 100.
                    default:
                        max = 100;
                        break; //presence
                }
                // Example in Overrule mode: 253 is not above 255 and rounds up to 255. In Presence
                // mode, 98 rounds to 100.
                if (value > max) { p_NodeConfigSwitchSensorSwitchValue = max; }
                else if (value < 0) { p_NodeConfigSwitchSensorSwitchValue = 0; }
                else if (value % 5 == 0) { p_NodeConfigSwitchSensorSwitchValue = value; }
                else if (value % 5 < 3) { p_NodeConfigSwitchSensorSwitchValue = value - (value % 5); }
                else { p_NodeConfigSwitchSensorSwitchValue = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigSwitchSensorSwitchValue, p_NodeConfigSwitchSensorSwitchValue, "");
            }
        }
        /// <summary>
        /// Example: 75 becomes 60, -1 becomes 0, and 45 stays 45.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Switch"), Description("When a presence detection has happened, the NornetixBox will continue to exhaust for a certain amount of time. \nDefault: 30 minutes")]
        public int NodeConfigSwitchSensorOverrunTime
        {
            get { return p_NodeConfigSwitchSensorOverrunTime; }
            set
            {
                // Limited to 0..60 with no rounding.
                if (value > 60) { p_NodeConfigSwitchSensorOverrunTime = 60; }
                else if (value < 0) { p_NodeConfigSwitchSensorOverrunTime = 0; }
                else { p_NodeConfigSwitchSensorOverrunTime = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigSwitchSensorOverrunTime, p_NodeConfigSwitchSensorOverrunTime, "");
            }
        }
        #endregion

        #region Actuator (experimental)
        /// <summary>
        /// Example: 1003 becomes 1000, -10 becomes 0, and 137 rounds to 135.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Actuator"), Description("The time between completely open and closed.  This value calculates the positions between by the percentage of the range-time.  \nDefault: 130s (DGC105: 130s, NV slag 200: 36s, NV slag 300: 50s)")]

        public int NodeConfigActuatorRange
        {
            get { return p_NodeConfigActuatorRange; }
            set
            {
                // Range 0..1000 in steps of 5. Example: 128 becomes 130, 36 becomes 35.
                if (value > 1000) { p_NodeConfigActuatorRange = 1000; }
                else if (value < 0) { p_NodeConfigActuatorRange = 0; }
                else if (value % 5 == 0) { p_NodeConfigActuatorRange = value; }
                else if (value % 5 < 3) { p_NodeConfigActuatorRange = value - (value % 5); }
                else { p_NodeConfigActuatorRange = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigActuatorRange, p_NodeConfigActuatorRange, "");
            }
        }
        /// <summary>
        /// Not linked to NodeConfigActuatorRange or NodeConfigActuatorType. Each is limited and
        /// sent on its own.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Actuator"), Description("This value gives the balance between 2/3point output and PWM output. 0% indicates only the 2/3point output is used, 100% takes care only the PWM output is used.  50% let's the output of 2/3point from 0% to 100% between 0% and 50% of ventilation, from 50% till 100% ventilation, the PWM output is used.  \nDefault: 0%")]
        public int NodeConfigActuatorHybridValue
        {
            get { return p_NodeConfigActuatorHybridValue; }
            set
            {
                // Range 0..100 in steps of 5. Example: 52 becomes 50, 53 becomes 55.
                if (value > 100) { p_NodeConfigActuatorHybridValue = 100; }
                else if (value < 0) { p_NodeConfigActuatorHybridValue = 0; }
                else if (value % 5 == 0) { p_NodeConfigActuatorHybridValue = value; }
                else if (value % 5 < 3) { p_NodeConfigActuatorHybridValue = value - (value % 5); }
                else { p_NodeConfigActuatorHybridValue = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigActuatorHybridValue, p_NodeConfigActuatorHybridValue, "");
            }
        }
        /// <summary>
        /// Sends Input as 0, Transit as 1 and Output as 2. The range and hybrid value are not
        /// changed when the type changes.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Actuator"), Description("Sets the purpose of the Actuator.  \nDefault: Input")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ActTypes NodeConfigActuatorType
        {
            get { return p_NodeConfigActuatorType; }
            set { p_NodeConfigActuatorType = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigActuatorType, (int)p_NodeConfigActuatorType, ""); }
        }
        /// <summary>
        /// Sends off as 0 and on as 1 under the NodeConfig setting type.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Actuator"), Description("When the output is 0% or 100%, the corresponding signal stays on to make sure the actuator is definitely closed or open.\nDefault: ON")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes NodeConfigActuatorKeepPoweredAtEnd
        {
            get { return p_NodeConfigActuatorKeepPoweredAtEnd; }
            set { p_NodeConfigActuatorKeepPoweredAtEnd = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigActuatorKeepPoweredAtEnd, (int)p_NodeConfigActuatorKeepPoweredAtEnd, ""); }
        }

        /// <summary>
        /// Uses PwmModes, with analog as 0 and PWM as 1, like FanOutputAsPwm, but sends under the
        /// NodeConfig setting type instead of Fan.
        /// </summary>
        [Tag("NodeConfig")]
        [Browsable(false)]
        [Category("Actuator"), Description("Output mode of the 2-wire. \nDefault: 'PWM (10V)'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public PwmModes NodeConfigActuatorOutputAsPwm
        {
            get { return p_NodeConfigActuatorOutputAsPwm; }
            set { p_NodeConfigActuatorOutputAsPwm = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NodeConfig, Constants.Setting.NodeConfigActuatorOutputAsPwm, (int)p_NodeConfigActuatorOutputAsPwm, ""); }
        }
        #endregion

        #region VentCool (experimental)
        /// <summary>
        /// Sends OFF as 0, ON as 1 and Automatic as 2. The start and stop times and the weekday
        /// flags are sent independently of this mode.
        /// </summary>
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Ventilative Cooling can cool down the building by using natural high flow of air.  This algorithm uses the inside and outside temperature, in combination with CO2 and time.  When this setting is ON, only time is used; when this setting is automatic, the temperature en CO2 is used.\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffAutoModes VentCoolMode
        {
            get { return p_VentCoolMode; }
            set { p_VentCoolMode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolMode, (int)p_VentCoolMode, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Time when the Ventilative Cooling will be activated.\nDefault: 22:00")]
        public TimeSpan VentCoolStartTime
        {
            get { return p_VentCoolStartTime; }
            // Sent as minutes after midnight, built from Hours and Minutes only: 22:00 gives 1320.
            // Seconds and whole days are dropped, so 1.02:30 gives 150. There is no range check
            // here, unlike the NightBoost times.
            set { p_VentCoolStartTime = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolStartTime, (p_VentCoolStartTime.Minutes + (60 * p_VentCoolStartTime.Hours)), ""); }
        }
        /// <summary>
        /// The start and stop times are not compared. A stop earlier than the start, as with the
        /// described defaults of 22:00 and 6:00, is sent as it stands: 6:00 goes out as 360.
        /// </summary>
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Time when the Ventilative Cooling will be deactivated.\nDefault: 6:00")]
        public TimeSpan VentCoolStopTime
        {
            get { return p_VentCoolStopTime; }
            set { p_VentCoolStopTime = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolStopTime, (p_VentCoolStopTime.Minutes + (60 * p_VentCoolStopTime.Hours)), ""); }
        }
        /// <summary>
        /// Each weekday has its own setting id and sends off as 0 or on as 1. The seven weekday
        /// setters do not read one another.
        /// </summary>
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on monday.\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnMonday
        {
            get { return p_VentCoolActiveOnMonday; }
            set { p_VentCoolActiveOnMonday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnMonday, (int)p_VentCoolActiveOnMonday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on tuesday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnTuesday
        {
            get { return p_VentCoolActiveOnTuesday; }
            set { p_VentCoolActiveOnTuesday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnTuesday, (int)p_VentCoolActiveOnTuesday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on wednesday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnWednesday
        {
            get { return p_VentCoolActiveOnWednesday; }
            set { p_VentCoolActiveOnWednesday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnWednesday, (int)p_VentCoolActiveOnWednesday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on thursday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnThursday
        {
            get { return p_VentCoolActiveOnThursday; }
            set { p_VentCoolActiveOnThursday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnThursday, (int)p_VentCoolActiveOnThursday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on friday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnFriday
        {
            get { return p_VentCoolActiveOnFriday; }
            set { p_VentCoolActiveOnFriday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnFriday, (int)p_VentCoolActiveOnFriday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on saturday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnSaturday
        {
            get { return p_VentCoolActiveOnSaturday; }
            set { p_VentCoolActiveOnSaturday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnSaturday, (int)p_VentCoolActiveOnSaturday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("Enable Ventilative Cooling on sunday\nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes VentCoolActiveOnSunday
        {
            get { return p_VentCoolActiveOnSunday; }
            set { p_VentCoolActiveOnSunday = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolActiveOnSunday, (int)p_VentCoolActiveOnSunday, ""); }
        }
        [Tag("VentCool")]
        [Browsable(false)]
        [Category("VentilativeCooling"), Description("The maximum windspeed where Ventilative cooling can be active.  When the windspeed is higher, the ventilative cooling will be disabled for protection.\nDefault: 11 m/s")]
        public double VentCoolMaxWindSpeed
        {
            get { return p_VentCoolMaxWindSpeed; }
            set
            {
                // The only clamp is at 0. A value of 0.04 is stored as 0.04 but sent as 0, because
                // the tenths are truncated.
                if (value < 0) { p_VentCoolMaxWindSpeed = 0; }
                else { p_VentCoolMaxWindSpeed = value; }
                // The device receives the wind speed in truncated tenths: 11 m/s is sent as 110,
                // and 11.37 as 113. The stored value keeps the full precision that was entered.
                // Negative input is stored and sent as 0, and there is no upper limit.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCool, Constants.Setting.VentCoolMaxWindSpeed, (int)(p_VentCoolMaxWindSpeed * 10), "");
            }
        }
        #endregion

        #region NightBoost (experimental)
        /// <summary>
        /// Sends off as 0 and on as 1. The setpoint, times, months and cutoff are sent
        /// independently of this flag.
        /// </summary>
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("NightBoost/Passive cooling is a function where the ventilation will also be controlled by the room temperature.  When the temperature is above the start temperature, the ventilation level will rise. \nDefault: OFF")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes NightBoostActive
        {
            get { return p_NightBoostActive; }
            set { p_NightBoostActive = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostActive, (int)p_NightBoostActive, ""); }
        }
        /// <summary>
        /// Tagged and sent as WeatherStation, although it appears under the NightBoost category. No
        /// other setter in this class calls a second Network method after SetSetting.
        /// </summary>
        [Tag("WeatherStation")]
        [Browsable(false)]
        [Category("NightBoost"), Description("Select external temperature sensor for a better temperature measurement.\nRefresh network after changing this setting to see the new node, if available.  \nDefault: 'None'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public WeatherStationConfigurations WeatherStationConfiguration
        {
            get { return p_WeatherStationConfiguration; }
            set
            {
                p_WeatherStationConfiguration = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.WeatherStation, Constants.Setting.WeatherStationConfiguration, (int)p_WeatherStationConfiguration, "");
                // Called only after the new configuration has been handed to SetSetting.
                Network.Instance.WeatherStationTrigger();
            }
        }
        /// <summary>
        /// Example: 35 becomes 30, -2 becomes 0, and 24 stays 24.
        /// </summary>
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("When the room temperature is above this temperature, the NightBoost/Passive cooling will be active.\nDefault: 24°C")]
        public int NightBoostTemperatureSetpoint
        {
            get { return p_NightBoostTemperatureSetpoint; }
            // Whole degrees only, limited to 0..30 with no rounding.
            set { if (value > 30) { p_NightBoostTemperatureSetpoint = 30; } else if (value < 0) { p_NightBoostTemperatureSetpoint = 0; } else { p_NightBoostTemperatureSetpoint = value; } Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostTemperatureSetpoint, p_NightBoostTemperatureSetpoint, ""); }
        }
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("Time when the NightBoost/Passive cooling will be activated.\nDefault: 1:00")]
        public TimeSpan NightBoostStartTime
        {
            get { return p_NightBoostStartTime; }
            // Spans above 1440 minutes or below zero are reset to 00:00 before sending. Exactly
            // 1440 minutes passes the check and is stored as 1.00:00:00, but Hours and Minutes are
            // both 0 then, so 0 is sent. 23:59:30 sends 1439, because the seconds are dropped.
            set { if (value.TotalMinutes > 1440) { p_NightBoostStartTime = new TimeSpan(0, 0, 0); } else if (value.TotalMinutes < 0) { p_NightBoostStartTime = new TimeSpan(0, 0, 0); } else { p_NightBoostStartTime = value; } Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostStartTime, (p_NightBoostStartTime.Minutes + (60 * p_NightBoostStartTime.Hours)), ""); }
        }
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("Time when the NightBoost/Passive cooling will be deactivated.\nDefault: 6:00")]
        public TimeSpan NightBoostStopTime
        {
            get { return p_NightBoostStopTime; }
            // Same limits and minute conversion as NightBoostStartTime: out-of-range spans become
            // 00:00, and 06:00 is sent as 360.
            set { if (value.TotalMinutes > 1440) { p_NightBoostStopTime = new TimeSpan(0, 0, 0); } else if (value.TotalMinutes < 0) { p_NightBoostStopTime = new TimeSpan(0, 0, 0); } else { p_NightBoostStopTime = value; } Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostStopTime, (p_NightBoostStopTime.Minutes + (60 * p_NightBoostStopTime.Hours)), ""); }
        }
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("Start month for the period when the NightBoost/Passive cooling will be active.\nDefault: May")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public Months NightBoostStartMonth
        {
            get { return p_NightBoostStartMonth; }
            // Sent as the month number, 1..12, taken from the Months enum.
            set { p_NightBoostStartMonth = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostStartMonth, (int)p_NightBoostStartMonth, ""); }
        }
        /// <summary>
        /// The start and stop months are not compared, so a stop month before the start month is
        /// sent as chosen: October to March sends 10 and 3. Choosing the first January entry,
        /// jan_bckup, sends 0 instead of 1.
        /// </summary>
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("End month for the period when the NightBoost/Passive cooling will be active.\nDefault: September")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public Months NightBoostStopMonth
        {
            get { return p_NightBoostStopMonth; }
            set { p_NightBoostStopMonth = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostStopMonth, (int)p_NightBoostStopMonth, ""); }
        }
        /// <summary>
        /// Example: 7 becomes 10, 103 becomes 100, and 63 rounds to 65.
        /// </summary>
        [Tag("NightBoost")]
        [Browsable(false)]
        [Category("NightBoost"), Description("The maximum percentage of ventilation the NornetixBox is extracting when NightBoost/Passive cooling is active.\nDefault: 100%")]
        public int NightBoostCutoffRequest
        {
            get { return p_NightBoostCutoffRequest; }
            set
            {
                // Range 10..100 in steps of 5. Anything under 10 becomes 10, and 97 becomes 95.
                if (value > 100) { p_NightBoostCutoffRequest = 100; }
                else if (value < 10) { p_NightBoostCutoffRequest = 10; }
                else if (value % 5 == 0) { p_NightBoostCutoffRequest = value; }
                else if (value % 5 < 3) { p_NightBoostCutoffRequest = value - (value % 5); }
                else { p_NightBoostCutoffRequest = value + (5 - value % 5); }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.NightBoost, Constants.Setting.NightBoostCutoffRequest, p_NightBoostCutoffRequest, "");
            }
        }
        #endregion

        #region Fan (experimental)
        /// <summary>
        /// Sends off as 0 and on as 1 under the Fan setting type.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Autocalibration of the NornetixBox.  If this setting is OFF, the NornetixBox will not autocalibrate on startup.\nDefault: ON")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes FanAutoCalibrationActive
        {
            get { return p_FanAutoCalibrationActive; }
            set { p_FanAutoCalibrationActive = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanAutoCalibrationActive, (int)p_FanAutoCalibrationActive, ""); }
        }
        /// <summary>
        /// Example: 62 stays 62, 63 stays 63, and 140 becomes 100.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Maximum ventilation percentage of the fan in the NornetixBox Silent.  When autocalibration of the NornetixBox Focus is failed, this maximum percentage is also used on the NornetixBox Focus.\nDefault: 62%")]
        public int FanMaximumHighLevelOnSilentBox
        {
            get { return p_FanMaximumHighLevelOnSilentBox; }
            set
            {
                // Limited to 0..100 with no rounding to 5.
                if (value > 100) { p_FanMaximumHighLevelOnSilentBox = 100; }
                else if (value < 0) { p_FanMaximumHighLevelOnSilentBox = 0; }
                else { p_FanMaximumHighLevelOnSilentBox = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanMaximumHighLevelOnSilentBox, p_FanMaximumHighLevelOnSilentBox, "");
            }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Calibrate by code, This can be used to calibrate a NornetixBox with a calibration code from a similar building.  The code must be 9 digits long.\nChanging this code restarts the calibration.  Please wait for the calibration to finish.  \nDefault: 000000000")]
        public string FanCalibByCode
        {
            get { return p_FanCalibByCode; }
            // Sent as text with -1 as the numeric argument, the same convention as the TCP/IP
            // address strings. The text is passed on exactly as entered.
            set { p_FanCalibByCode = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanCalibByCode, -1, p_FanCalibByCode); }
        }
        /// <summary>
        /// Sends Manual button 3 as 0 and Manual button 2 as 1, because the enum numbers these in
        /// reverse order.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("The maximum ventilation level of the NornetixBox is mapped on button 2 or 3 of the user controller.  \nWhen for example the maximum level is mapped on 'Manual button 2', the NornetixBox will exhaust the maximum ventilation (High level) when button 2 is pressed and will go in a boost mode when 3 is pressed.   \nDefault: 'Manual button 3'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public CalibOnManual FanCalibrationOnManual2Active
        {
            get { return p_FanCalibrationOnManual2Active; }
            set { p_FanCalibrationOnManual2Active = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanCalibrationOnManual2Active, (int)p_FanCalibrationOnManual2Active, ""); }
        }
        /// <summary>
        /// Sends Not ground bound as 0 and Ground bound as 1. The head count is sent separately and
        /// does not depend on this choice.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Type of building where the NornetixBox is installed.  \nGroundbound: Normal house with it's own ground.  \nNot ground bound: Appartment or flat where multiple 'houses' are build on top of each other. w\nDefault: 'Ground bound'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public GroundBound FanGroundBoundActive
        {
            get { return p_FanGroundBoundActive; }
            set { p_FanGroundBoundActive = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanGroundBoundActive, (int)p_FanGroundBoundActive, ""); }
        }
        /// <summary>
        /// Sends the head count itself: 1, 2 or 4.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("The number of persons\nDefault: '4 persons'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public Headcount FanGroundBoundHeadCount
        {
            get { return p_FanGroundBoundHeadCount; }
            set { p_FanGroundBoundHeadCount = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanGroundBoundHeadCount, (int)p_FanGroundBoundHeadCount, ""); }
        }
        /// <summary>
        /// Sends 0, 1 or 2, the same number shown in brackets in the chosen description.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("The fan used in the NornetixBox.  Before august 2015, a fan with a different reaction on the control signal is used in comparison with the fan after august 2015.  Both fans have the same specifications.  \nDefault: 'New fan (post aug 2015)'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public Fancurve FanCurve
        {
            get { return p_FanCurve; }
            set { p_FanCurve = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanCurve, (int)p_FanCurve, ""); }
        }
        /// <summary>
        /// The seven calibration maxima from here to FanQoutMax store and send the raw value with
        /// no limit or rounding, so a negative entry reaches SetSetting as it was typed.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Flow of zone 1")]
        public int FanQzone1Max
        {
            get { return p_FanQzone1Max; }
            set { p_FanQzone1Max = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanQzone1Max, p_FanQzone1Max, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Flow of zone 2")]
        public int FanQzone2Max
        {
            get { return p_FanQzone2Max; }
            set { p_FanQzone2Max = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanQzone2Max, p_FanQzone2Max, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Pressure of zone 1")]
        public int FanPzone1Max
        {
            get { return p_FanPzone1Max; }
            set { p_FanPzone1Max = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPzone1Max, p_FanPzone1Max, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Pressure of zone 2")]
        public int FanPzone2Max
        {
            get { return p_FanPzone2Max; }
            set { p_FanPzone2Max = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPzone2Max, p_FanPzone2Max, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Pressure In")]
        public int FanPinMax
        {
            get { return p_FanPinMax; }
            set { p_FanPinMax = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPinMax, p_FanPinMax, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Pressure Out")]
        public int FanPoutMax
        {
            get { return p_FanPoutMax; }
            set { p_FanPoutMax = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPoutMax, p_FanPoutMax, ""); }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Flow out")]
        public int FanQoutMax
        {
            get { return p_FanQoutMax; }
            set { p_FanQoutMax = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanQoutMax, p_FanQoutMax, ""); }
        }
        #endregion

        #region InitialSettings (experimental)
        /// <summary>
        /// The two comfort temperatures are sent under the InitialSettings setting type and are not
        /// compared with each other.
        /// </summary>
        [Tag("InitialSettings")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Comfort temperature zone 1.  \nDefault: 21.5°C")]
        public double InitialSettingsComfortTemperature_Z1
        {
            get { return p_InitialSettingsComfortTemperature_Z1; }
            set
            {
                // Same tenths scaling as the heating temperatures: 21.5 is sent as 215, and 21.3
                // rounds to 215 too.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                // Example: 22.75 gives 227, which rounds to 225, is stored as 22.5 and sent as
                // 225.
                p_InitialSettingsComfortTemperature_Z1 = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.InitialSettings, Constants.Setting.InitialSettingsComfortTemperature_Z1, returnvalue, "");
            }
        }
        [Tag("InitialSettings")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Comfort temperature zone 2.  \nDefault: 21.5°C")]
        public double InitialSettingsComfortTemperature_Z2
        {
            get { return p_InitialSettingsComfortTemperature_Z2; }
            set
            {
                // Same scaling as zone 1: 10.0..60.0 °C in 0.5 °C steps, sent in tenths.
                int val = (int)(value * 10);
                int returnvalue = val;
                if (val > 600) { returnvalue = 600; }
                else if (val < 100) { returnvalue = 100; }
                else if (val % 5 == 0) { returnvalue = (int)(val); }
                else if (val % 5 < 3) { returnvalue = (int)(val - (val % 5)); }
                else { returnvalue = (int)(val + (5 - val % 5)); }

                p_InitialSettingsComfortTemperature_Z2 = returnvalue / 10.0;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.InitialSettings, Constants.Setting.InitialSettingsComfortTemperature_Z2, returnvalue, "");
            }
        }
        /// <summary>
        /// Sends off as 0 and on as 1 under the InitialSettings setting type.
        /// </summary>
        [Tag("InitialSettings")]
        [Browsable(false)]
        [Category("Ventilation"), Description("Show User Controller on NornetixBox display.  \nDefault: True")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes InitialSettingsUserControlOnMainScreen
        {
            get { return p_InitialSettingsUserControlOnMainScreen; }
            set { p_InitialSettingsUserControlOnMainScreen = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.InitialSettings, Constants.Setting.InitialSettingsUserControlOnMainScreen, (int)p_InitialSettingsUserControlOnMainScreen, ""); }
        }


        /// <summary>
        /// Uses the same PwmModes numbers as NodeConfigActuatorOutputAsPwm, with analog as 0 and
        /// PWM as 1, but sends under the Fan setting type.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Output mode to control the fan. \nDefault: 'PWM (10V)'")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public PwmModes FanOutputAsPwm
        {
            get { return p_FanOutputAsPwm; }
            set { p_FanOutputAsPwm = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanOutputAsPwm, (int)p_FanOutputAsPwm, ""); }
        }


        /// <summary>
        /// Example: 6000 becomes 5000, -1 becomes 0, and 1234 stays 1234.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Calibration"), Description("Fanspeed for calibration (in rpm)")]
        public int RenoFanSpeedCalib
        {
            get { return p_RenoFanSpeedCalib; }
            set
            {
                // Limited to 0..5000 with no rounding.
                if (value > 5000) { p_RenoFanSpeedCalib = 5000; }
                else if (value < 0) { p_RenoFanSpeedCalib = 0; }
                else { p_RenoFanSpeedCalib = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.RenoFanSpeedCalib, p_RenoFanSpeedCalib, "");
            }
        }
        #endregion

        #region ModBus (experimental)
        /// <summary>
        /// Example: 0 becomes 1, 150 becomes 100, and 47 stays 47.
        /// </summary>
        [Tag("ModBus")]
        [Browsable(false)]
        [Category("Extern"), Description("Change the ModBus address (1-99).\nDefault: 1")]
        public int ModBusAddress
        {
            get { return p_ModBusAddress; }
            set
            {
                // Values below 1 become 1, and values above 100 become 100.
                if (value < 1) { p_ModBusAddress = 1; }
                else if (value > 100) { p_ModBusAddress = 100; }
                else { p_ModBusAddress = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ModBus, Constants.Setting.ModBusAddress, p_ModBusAddress, "");
            }
        }
        [Tag("ModBus")]
        [Browsable(false)]
        [Category("Extern"), Description("The first address of ModBus' read- and write-parameters.  In the standard ModBus implementation specification, the first readable register address is 1; but in many practical implementations, the first register address is 0.  This option changes this first address, which leads in an offset for the following addresses (e.g. ModBus parameter '33' => '34').  \nDefault: 0")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ModbusOffsetModes ModBusOffset
        {
            get { return p_ModBusOffset; }
            // Sent as 0 or 1 from ModbusOffsetModes.
            set { p_ModBusOffset = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ModBus, Constants.Setting.ModBusOffset, (int)p_ModBusOffset, ""); }
        }
        /// <summary>
        /// Sends the list position, not the rate: choosing 19200 bps sends 2, and 115200 bps sends
        /// 5.
        /// </summary>
        [Tag("ModBus")]
        [Browsable(false)]
        [Category("Extern"), Description("Change the default speed of ModBus.\nDefault: 9600 bps")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ModbusBaudRates ModBusSpeed
        {
            get { return p_ModBusSpeed; }
            set { p_ModBusSpeed = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ModBus, Constants.Setting.ModBusSpeed, (int)p_ModBusSpeed, ""); }
        }
        /// <summary>
        /// Sends None as 0, Even as 1 and Odd as 2.
        /// </summary>
        [Tag("ModBus")]
        [Browsable(false)]
        [Category("Extern"), Description("Change the default parity of ModBus.\nDefault: None")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ModbusParities ModBusParity
        {
            get { return p_ModBusParity; }
            set { p_ModBusParity = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ModBus, Constants.Setting.ModBusParity, (int)p_ModBusParity, ""); }
        }
        /// <summary>
        /// Sends 1 or 2, the stop-bit count itself.
        /// </summary>
        [Tag("ModBus")]
        [Browsable(false)]
        [Category("Extern"), Description("Change the number of stopbits of ModBus.\nDefault: 1")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public ModbusStopbits ModBusStopbit
        {
            get { return p_ModBusStopbit; }
            set { p_ModBusStopbit = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ModBus, Constants.Setting.ModBusStopbit, (int)p_ModBusStopbit, ""); }
        }
        #endregion

        #region TcpIpPara (experimental)
        /// <summary>
        /// Sends off as 0 and on as 1. The static address setters below send whatever this flag
        /// holds, so they can be changed while DHCP is on.
        /// </summary>
        [Tag("TcpIpPara")]
        [Browsable(false)]
        [Category("TcpIp"), Description("When DHCP is ON, the NornetixBox will receive network configuration (IP-address, Default gateway, Networkmask) by the network router.  The static addresses will be ignored.\nDefault: ON")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public OnOffModes TcpIpDhcpActive
        {
            get { return p_TcpIpDhcpActive; }
            set { p_TcpIpDhcpActive = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.TcpIpPara, Constants.Setting.TcpIpDhcpActive, (int)p_TcpIpDhcpActive, ""); }
        }
        [Tag("TcpIpPara")]
        [Browsable(false)]
        [Category("TcpIp"), Description("Change the static IP-address.  This is only used when DHCP is switched OFF.  A correct IP-address structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 192.168.100.150")]
        public string TcpIpStaticIpAddress
        {
            get { return p_TcpIpStaticIpAddress; }
            set
            {
                // The text is split on '.'. A null value throws here, before anything is stored or
                // sent.
                string[] split = value.Split('.');
                // It is rebuilt only when there are exactly four parts and each part parses as an
                // int. In every other case, such as "10.0.0", "a.b.c.d" or a part beyond int
                // range, the text is stored and sent exactly as typed.
                if (split.Length == 4)
                {
                    int value1 = 0;
                    int value2 = 0;
                    int value3 = 0;
                    int value4 = 0;

                    // int.TryParse accepts surrounding spaces and a leading sign, so " 10" and
                    // "+10" parse as 10, and "-3" parses and is then clamped to 0.
                    if (int.TryParse(split[0], out value1) && int.TryParse(split[1], out value2) && int.TryParse(split[2], out value3) && int.TryParse(split[3], out value4))
                    {
                        if (value1 < 0) { value1 = 0; }
                        if (value1 > 255) { value1 = 255; }

                        if (value2 < 0) { value2 = 0; }
                        if (value2 > 255) { value2 = 255; }

                        if (value3 < 0) { value3 = 0; }
                        if (value3 > 255) { value3 = 255; }

                        if (value4 < 0) { value4 = 0; }
                        if (value4 > 255) { value4 = 255; }

                        // Rebuilding from the parsed numbers also drops leading zeros, spaces and
                        // signs, so the device gets plain decimal parts.
                        p_TcpIpStaticIpAddress = value1.ToString() + "." + value2.ToString() + "." + value3.ToString() + "." + value4.ToString();
                    }
                    else
                    {
                        p_TcpIpStaticIpAddress = value;
                    }
                }
                else
                {
                    p_TcpIpStaticIpAddress = value;
                }
                // Text settings pass -1 as the numeric argument and carry their content in the
                // string argument.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.TcpIpPara, Constants.Setting.TcpIpStaticIpAddress, -1, p_TcpIpStaticIpAddress);
            }
        }
        [Tag("TcpIpPara")]
        [Browsable(false)]
        [Category("TcpIp"), Description("Change the static Default Gateway.  This is only used when DHCP is switched OFF.  A correct Default Gateway structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 192.168.100.1")]
        public string TcpIpStaticDefaultGateway
        {
            get { return p_TcpIpStaticDefaultGateway; }
            set
            {
                // Same parsing as TcpIpStaticIpAddress: only four parts that all parse are clamped
                // to 0..255 and rebuilt; anything else is sent exactly as typed, and null throws
                // at Split.
                string[] split = value.Split('.');
                if (split.Length == 4)
                {
                    int value1 = 0;
                    int value2 = 0;
                    int value3 = 0;
                    int value4 = 0;

                    if (int.TryParse(split[0], out value1) && int.TryParse(split[1], out value2) && int.TryParse(split[2], out value3) && int.TryParse(split[3], out value4))
                    {
                        if (value1 < 0) { value1 = 0; }
                        if (value1 > 255) { value1 = 255; }

                        if (value2 < 0) { value2 = 0; }
                        if (value2 > 255) { value2 = 255; }

                        if (value3 < 0) { value3 = 0; }
                        if (value3 > 255) { value3 = 255; }

                        if (value4 < 0) { value4 = 0; }
                        if (value4 > 255) { value4 = 255; }

                        p_TcpIpStaticDefaultGateway = value1.ToString() + "." + value2.ToString() + "." + value3.ToString() + "." + value4.ToString();
                    }
                    else
                    {
                        p_TcpIpStaticDefaultGateway = value;
                    }
                }
                else
                {
                    p_TcpIpStaticDefaultGateway = value;
                }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.TcpIpPara, Constants.Setting.TcpIpStaticDefaultGateway, -1, p_TcpIpStaticDefaultGateway);
            }
        }
        [Tag("TcpIpPara")]
        [Browsable(false)]
        [Category("TcpIp"), Description("Change the static Network Mask.  This is only used when DHCP is switched OFF.  A correct Network Mask structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 255.255.255.0")]
        public string TcpIpStaticNetworkMask
        {
            get { return p_TcpIpStaticNetworkMask; }
            set
            {
                // Same parsing as TcpIpStaticIpAddress. Each part is clamped on its own, so this
                // does not check that the result is a contiguous network mask.
                string[] split = value.Split('.');
                if (split.Length == 4)
                {
                    int value1 = 0;
                    int value2 = 0;
                    int value3 = 0;
                    int value4 = 0;

                    if (int.TryParse(split[0], out value1) && int.TryParse(split[1], out value2) && int.TryParse(split[2], out value3) && int.TryParse(split[3], out value4))
                    {
                        if (value1 < 0) { value1 = 0; }
                        if (value1 > 255) { value1 = 255; }

                        if (value2 < 0) { value2 = 0; }
                        if (value2 > 255) { value2 = 255; }

                        if (value3 < 0) { value3 = 0; }
                        if (value3 > 255) { value3 = 255; }

                        if (value4 < 0) { value4 = 0; }
                        if (value4 > 255) { value4 = 255; }

                        p_TcpIpStaticNetworkMask = value1.ToString() + "." + value2.ToString() + "." + value3.ToString() + "." + value4.ToString();
                    }
                    else
                    {
                        p_TcpIpStaticNetworkMask = value;
                    }
                }
                else
                {
                    p_TcpIpStaticNetworkMask = value;
                }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.TcpIpPara, Constants.Setting.TcpIpStaticNetworkMask, -1, p_TcpIpStaticNetworkMask);
            }
        }
        /// <summary>
        /// Example: 0 becomes 1, 300 becomes 255, and 42 stays 42.
        /// </summary>
        [Tag("TcpIpPara")]
        [Browsable(false)]
        [Category("TcpIp"), Description("The Hostname number can be used to be able to browse to your NornetixBox.  When surfing to http://nornetixXXX.local (with XXX = Hostname number), you are able to see the webinterface of the NornetixBox.  The XXX of the browse address is always 3 digits, so if the default '1' is the Hostname number, this is added with 2 zeros (XXX => 001).\nDefault: 1 (http://nornetix001.local)")]
        public int TcpIpHostnameNumber
        {
            get { return p_TcpIpHostnameNumber; }
            set
            {
                // Limited to 1..255. The three-digit form in the description is not built here;
                // only the number is sent.
                if (value > 255) { p_TcpIpHostnameNumber = 255; }
                else if (value < 1) { p_TcpIpHostnameNumber = 1; }
                else { p_TcpIpHostnameNumber = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.TcpIpPara, Constants.Setting.TcpIpHostnameNumber, p_TcpIpHostnameNumber, "");
            }
        }
        #endregion

        #region Nodeparaoverrule
        /// <summary>
        /// Unlike most int setters here, values outside the range are not clamped to the nearest
        /// end but replaced by the single value 255.
        /// </summary>
        [Tag("Overrule")]
        [Browsable(false)]
        [Category("Service"), Description("Possibility to overrule components.  When calibration is success, the overrule value controls the ventilation level.  When calibration is failed, the overrule value controls the absolute fan level.  To overrule, use a value between 0% and 100%, 255 is back to automatic. \nDefault: 255")]
        public int NodeParaOverrule
        {
            get { return p_NodeParaOverrule; }
            set
            {
                // Any value outside 0..100, including 255 itself, is stored and sent as 255, which
                // the description gives as "back to automatic". Example: 150 and -1 both become
                // 255, and 60 stays 60.
                if (value > 100) { p_NodeParaOverrule = 255; }
                else if (value < 0) { p_NodeParaOverrule = 255; }
                else { p_NodeParaOverrule = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Overrule, Constants.Setting.NodeParaOverrule, p_NodeParaOverrule, "");
            }
        }
        #endregion
        #region Fanservice
        /// <summary>
        /// The minimum and maximum fan speeds are stored and sent exactly as entered. Neither
        /// setter limits its input or compares it with the other.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Absolute minimum fan speed in rounds per minute.  \nDefault: 400rpm")]
        public int FanAbsoluteMinimumFanspeed
        {
            get { return p_FanAbsoluteMinimumFanspeed; }
            set
            {
                p_FanAbsoluteMinimumFanspeed = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanAbsoluteMinimumFanspeed, p_FanAbsoluteMinimumFanspeed, "");
            }
        }
        /// <summary>
        /// Stored and sent exactly as entered, with no cap at 100.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Absolute maximum fan speed in percentage.  \nDefault: 100%")]
        public int FanAbsoluteMaximumFanspeed
        {
            get { return p_FanAbsoluteMaximumFanspeed; }
            set
            {
                p_FanAbsoluteMaximumFanspeed = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanAbsoluteMaximumFanspeed, p_FanAbsoluteMaximumFanspeed, "");
            }
        }
        #endregion
        #region Fanservice
        /// <summary>
        /// The three leak values, for the box, the valve and the fraction, are passed through
        /// unchanged and do not depend on one another.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Resistance/leak of NornetixBox")]
        public int FanKvalueLekBox
        {
            get { return p_FanKvalueLekBox; }
            set
            {
                p_FanKvalueLekBox = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanKvalueLekBox, p_FanKvalueLekBox, "");
            }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Resistance/leak of Valve")]
        public int FanKvalueLekValve
        {
            get { return p_FanKvalueLekValve; }
            set
            {
                p_FanKvalueLekValve = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanKvalueLekValve, p_FanKvalueLekValve, "");
            }
        }
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Resistance/leak fraction")]
        public int FanKvalueLekFraction
        {
            get { return p_FanKvalueLekFraction; }
            set
            {
                p_FanKvalueLekFraction = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanKvalueLekFraction, p_FanKvalueLekFraction, "");
            }
        }
        /// <summary>
        /// Example: 0 becomes 1, 12 becomes 10, and 5 stays 5.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Voltage of the output. \nDefault: 10V")]
        public int FanPwmVoltage
        {
            get { return p_FanPwmVoltage; }
            set
            {
                // Limited to 1..10 with no rounding.
                if (value > 10) { p_FanPwmVoltage = 10; }
                else if (value < 1) { p_FanPwmVoltage = 1; }
                else { p_FanPwmVoltage = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPwmVoltage, p_FanPwmVoltage, "");
            }
        }
        /// <summary>
        /// Example: 2500 becomes 2000, -100 becomes 0, and 1000 stays 1000.
        /// </summary>
        [Tag("Fan")]
        [Browsable(false)]
        [Category("Service"), Description("Frequency of the output. \nDefault: 2000Hz")]
        public int FanPwmFrequency
        {
            get { return p_FanPwmFrequency; }
            set
            {
                // Limited to 0..2000 with no rounding.
                if (value > 2000) { p_FanPwmFrequency = 2000; }
                else if (value < 0) { p_FanPwmFrequency = 0; }
                else { p_FanPwmFrequency = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.Fan, Constants.Setting.FanPwmFrequency, p_FanPwmFrequency, "");
            }
        }
        #endregion

        #region VentCtrl
        /// <summary>
        /// An int, not OnOffModes like NodeConfigTemperatureDependent, so any number typed is sent.
        /// None of the four VentCtrl setters applies a limit.
        /// </summary>
        [Tag("VentCtrl")]
        [Browsable(false)]
        [Category("Service"), Description("The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)")]
        public int VentCtrlTemperatureDependend
        {
            get { return p_VentCtrlTemperatureDependend; }
            set { p_VentCtrlTemperatureDependend = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCtrl, Constants.Setting.VentCtrlTemperatureDependend, p_VentCtrlTemperatureDependend, ""); }
        }
        [Tag("VentCtrl")]
        [Browsable(false)]
        [Category("Service"), Description("Hysteresis treshold of the temperature dependent algorithm.  \nDefault: 10%")]
        public int VentCtrlBalanceTreshold
        {
            get { return p_VentCtrlBalanceTreshold; }
            set { p_VentCtrlBalanceTreshold = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCtrl, Constants.Setting.VentCtrlBalanceTreshold, p_VentCtrlBalanceTreshold, ""); }
        }
        /// <summary>
        /// The low and high temperatures are not compared, so a low value above the high value is
        /// sent as it stands.
        /// </summary>
        [Tag("VentCtrl")]
        [Browsable(false)]
        [Category("Service"), Description("Lower range of the temperature dependent algorithm.  \nDefault: 16°C")]
        public int VentCtrlTemperatureLow
        {
            get { return p_VentCtrlTemperatureLow; }
            set { p_VentCtrlTemperatureLow = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCtrl, Constants.Setting.VentCtrlTemperatureLow, p_VentCtrlTemperatureLow, ""); }
        }
        [Tag("VentCtrl")]
        [Browsable(false)]
        [Category("Service"), Description("Upper range of the temperature dependent algorithm.  \nDefault: 24°C")]
        public int VentCtrlTemperatureHigh
        {
            get { return p_VentCtrlTemperatureHigh; }
            set { p_VentCtrlTemperatureHigh = value; Network.Instance.SetSetting(nodeNumber, Constants.SettingType.VentCtrl, Constants.Setting.VentCtrlTemperatureHigh, p_VentCtrlTemperatureHigh, ""); }
        }
        #endregion
        #region ParaSetservice
        /// <summary>
        /// Example: 2 becomes 1, -1 becomes 0, and 0 or 1 are kept.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("Direction of the motor rotation to open the grating unit.  \nDefault: Max/Top50: 0; Top60: 1")]
        public int NodeParaMotionOpenDirection
        {
            get { return p_NodeParaMotionOpenDirection; }
            set
            {
                // Only 0 or 1 can be sent: anything above 1 becomes 1, and anything below 0
                // becomes 0.
                if (value > 1) { p_NodeParaMotionOpenDirection = 1; }
                else if (value < 0) { p_NodeParaMotionOpenDirection = 0; }
                else { p_NodeParaMotionOpenDirection = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaMotionOpenDirection, p_NodeParaMotionOpenDirection, "");
            }
        }
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("Direction of the motor rotation when homing (relative to open direction).  \nDefault: Max/Top50/Top60: 0")]
        public int NodeParaMotionHomingDirection
        {
            get { return p_NodeParaMotionHomingDirection; }
            set
            {
                // Same 0 or 1 limit as NodeParaMotionOpenDirection.
                if (value > 1) { p_NodeParaMotionHomingDirection = 1; }
                else if (value < 0) { p_NodeParaMotionHomingDirection = 0; }
                else { p_NodeParaMotionHomingDirection = value; }
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaMotionHomingDirection, p_NodeParaMotionHomingDirection, "");
            }
        }
        /// <summary>
        /// Stored and sent exactly as entered, with no limit.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("Maximum motor steps for opening grating unit. \nDefault Max/Top60: 3000; Top50: 5000")]
        public int NodeParaMotionMaximumMotorSteps
        {
            get { return p_NodeParaMotionMaximumMotorSteps; }
            set
            {
                p_NodeParaMotionMaximumMotorSteps = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaMotionMaximumMotorSteps, p_NodeParaMotionMaximumMotorSteps, "");
            }
        }
        /// <summary>
        /// Whole numbers only, with no scaling to tenths, unlike the double temperatures above, and
        /// with no limit.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("Request temperature for incoming air in Clima algorithm.  \nDefault: 12°C")]
        public int NodeParaClimaIncomingTemperatureRequest
        {
            get { return p_NodeParaClimaIncomingTemperatureRequest; }
            set
            {
                p_NodeParaClimaIncomingTemperatureRequest = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaClimaIncomingTemperatureRequest, p_NodeParaClimaIncomingTemperatureRequest, "");
            }
        }
        /// <summary>
        /// Not compared with NodeParaClimaIncomingTemperatureRequest. Both are sent as entered
        /// under the ParaSet setting type.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("Trigger temperature for the Clima algorithm to activate.  \nDefault: 12°C")]
        public int NodeParaClimaExternalTemperatureTrigger
        {
            get { return p_NodeParaClimaExternalTemperatureTrigger; }
            set
            {
                p_NodeParaClimaExternalTemperatureTrigger = value;
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaClimaExternalTemperatureTrigger, p_NodeParaClimaExternalTemperatureTrigger, "");
            }
        }
        #endregion

        #region ExtraService
        /// <summary>
        /// Written to the CommDll setting type; NodeParaSetRegPower takes the same values but
        /// writes the ParaSet type.
        /// </summary>
        [Tag("CommDll")]
        [Browsable(false)]
        [Category("Service"), Description("RF output power.  High (0xC0) is NOT RECOMMENDED!  \nDefault: Standard (0xC1)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public RfOutputMode CommDllSetRegPower
        {
            get { return p_CommDllSetRegPower; }
            set
            {
                p_CommDllSetRegPower = value;
                // Sends the power code itself: Standard goes out as 0xC1, which is 193 in decimal.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.CommDll, Constants.Setting.CommDllSetRegPower, (int)p_CommDllSetRegPower, "");
            }
        }
        /// <summary>
        /// Same power values as CommDllSetRegPower, but sent to the ParaSet setting type of the
        /// node.
        /// </summary>
        [Tag("ParaSet")]
        [Browsable(false)]
        [Category("Service"), Description("RF output power.  High (0xC0) is NOT RECOMMENDED!  \nDefault: Standard (0xC1)")]
        [TypeConverter(typeof(DescriptionEnumConverter))]
        public RfOutputMode NodeParaSetRegPower
        {
            get { return p_NodeParaSetRegPower; }
            set
            {
                p_NodeParaSetRegPower = value;
                // Sends the same code numbers as CommDllSetRegPower, for example Low as 0xC5,
                // which is 197. Setting one of the two properties leaves the other's field
                // unchanged.
                Network.Instance.SetSetting(nodeNumber, Constants.SettingType.ParaSet, Constants.Setting.NodeParaSetRegPower, (int)p_NodeParaSetRegPower, "");
            }
        }
        #endregion
    }
}
