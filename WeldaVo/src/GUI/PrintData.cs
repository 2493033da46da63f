/*
 * Turns controller data (configuration settings, Modbus register rows, RF link statistics, errors
 * and fan performance entries) into flat objects that hold only display text and plain numbers, as
 * the region name says, for PDF printing. Each class copies or converts its source in the
 * constructor into get-only properties, so its display values are fixed once built. Enum members
 * become readable text through Constants_DNT.ToText lookups. Configuration values also pass
 * through ConvertConfigValue, which turns a raw integer into an enum description or an h:mm time
 * according to which setting it belongs to. The classes share no state, so a caller only
 * constructs an instance and then reads its properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeldaVo;
using WeldaVo.GUI;

namespace WeldaVo.GUI
{
  #region Pdf printclasses
    /// <summary>
    /// One configuration setting as three strings: the translated parameter group, the translated
    /// setting name and the setting's value as text.
    /// </summary>
    public class PdfConfigRow
    {
        /// <summary>
        /// Both names come from passing the enum member's name, together with the category key
        /// "SettingType" or "Setting", to Constants_DNT.ToText, so the printed labels depend
        /// entirely on that lookup.
        /// </summary>
        public PdfConfigRow( Constants.SettingType set, Constants.ConfigRow cr )
        {
            this.parameterGroup = Constants_DNT.ToText( "SettingType", set.ToString() );
            this.setting = Constants_DNT.ToText( "Setting", cr.setting.ToString() );
            // The setting is passed along with the value because the same integer means different
            // things for different settings, such as an on/off mode, a month or a time of day.
            this.value = ConvertConfigValue( cr.setting, cr.value );
        }

        public string parameterGroup { get; }
        public string setting { get;  }
        public string value { get; }

        /// <summary>
        /// Convert value to text
        /// </summary>
        private string ConvertConfigValue( Constants.Setting setting, int value )
        {
            // Most cases share one pattern: Enum.GetName finds the member name for the integer,
            // Enum.Parse turns that name back into a typed enum value, and GetEnumDescription
            // reads its Description text. If the integer matches no member of that enum, GetName
            // returns null and Enum.Parse throws ArgumentNullException, so only defined values can
            // be printed. A new enum-backed setting needs its own case here, or it falls through
            // to the raw number.
            switch (setting)
            {
            case Constants.Setting.NodeParaCo2Algoritme:
                return GetEnumDescription( (PropertyGridClass.Co2Algoritmes)Enum.Parse( typeof( PropertyGridClass.Co2Algoritmes ), Enum.GetName( typeof( PropertyGridClass.Co2Algoritmes ), value ) ) );
            case Constants.Setting.NodeConfigRhDelta:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.NodeConfigTemperatureDependent:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.SensorCtrlRhDelta:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.SensorCtrlTemperatureDependent:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.ModBusOffset:
                return GetEnumDescription( (PropertyGridClass.ModbusOffsetModes)Enum.Parse( typeof( PropertyGridClass.ModbusOffsetModes ), Enum.GetName( typeof( PropertyGridClass.ModbusOffsetModes ), value ) ) );
            case Constants.Setting.ModBusSpeed:
                return GetEnumDescription( (PropertyGridClass.ModbusBaudRates)Enum.Parse( typeof( PropertyGridClass.ModbusBaudRates ), Enum.GetName( typeof( PropertyGridClass.ModbusBaudRates ), value ) ) );
            case Constants.Setting.ModBusParity:
                return GetEnumDescription( (PropertyGridClass.ModbusParities)Enum.Parse( typeof( PropertyGridClass.ModbusParities ), Enum.GetName( typeof( PropertyGridClass.ModbusParities ), value ) ) );
            case Constants.Setting.ModBusStopbit:
                return GetEnumDescription( (PropertyGridClass.ModbusStopbits)Enum.Parse( typeof( PropertyGridClass.ModbusStopbits ), Enum.GetName( typeof( PropertyGridClass.ModbusStopbits ), value ) ) );
            case Constants.Setting.NodeConfigSwitchSensorSwitchMode:
                return GetEnumDescription( (PropertyGridClass.SwitchModes)Enum.Parse( typeof( PropertyGridClass.SwitchModes ), Enum.GetName( typeof( PropertyGridClass.SwitchModes ), value ) ) );
            case Constants.Setting.NodeConfigActuatorType:
                return GetEnumDescription( (PropertyGridClass.ActTypes)Enum.Parse( typeof( PropertyGridClass.ActTypes ), Enum.GetName( typeof( PropertyGridClass.ActTypes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnMonday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnTuesday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnWednesday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnThursday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnFriday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnSaturday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolActiveOnSunday:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.VentCoolStartTime:
                // The value is read as minutes since midnight. For example, 450 gives 450 / 60 = 7
                // hours and 450 % 60 = 30 minutes, which prints "7:30". The backslash escapes the
                // colon for the custom TimeSpan format. The "h" specifier shows only the hour part
                // within a day, so 1500 (1 day 1 hour) prints "1:00".
                return new TimeSpan( value / 60, value % 60, 0 ).ToString( "h\\:mm" );
            case Constants.Setting.VentCoolStopTime:
                return new TimeSpan( value / 60, value % 60, 0 ).ToString( "h\\:mm" );
            case Constants.Setting.VentCoolMode:
                return GetEnumDescription( (PropertyGridClass.OnOffAutoModes)Enum.Parse( typeof( PropertyGridClass.OnOffAutoModes ), Enum.GetName( typeof( PropertyGridClass.OnOffAutoModes ), value ) ) );
            case Constants.Setting.NightBoostStartMonth:
                return GetEnumDescription( (PropertyGridClass.Months)Enum.Parse( typeof( PropertyGridClass.Months ), Enum.GetName( typeof( PropertyGridClass.Months ), value ) ) );
            case Constants.Setting.NightBoostStopMonth:
                return GetEnumDescription( (PropertyGridClass.Months)Enum.Parse( typeof( PropertyGridClass.Months ), Enum.GetName( typeof( PropertyGridClass.Months ), value ) ) );
            case Constants.Setting.NightBoostStartTime:
                return new TimeSpan( value / 60, value % 60, 0 ).ToString( "h\\:mm" );
            case Constants.Setting.NightBoostStopTime:
                return new TimeSpan( value / 60, value % 60, 0 ).ToString( "h\\:mm" );
            case Constants.Setting.NightBoostActive:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.FanAutoCalibrationActive:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.FanCalibrationOnManual2Active:
                return GetEnumDescription( (PropertyGridClass.CalibOnManual)Enum.Parse( typeof( PropertyGridClass.CalibOnManual ), Enum.GetName( typeof( PropertyGridClass.CalibOnManual ), value ) ) );
            case Constants.Setting.FanGroundBoundActive:
                return GetEnumDescription( (PropertyGridClass.GroundBound)Enum.Parse( typeof( PropertyGridClass.GroundBound ), Enum.GetName( typeof( PropertyGridClass.GroundBound ), value ) ) );
            case Constants.Setting.FanGroundBoundHeadCount:
                return GetEnumDescription( (PropertyGridClass.Headcount)Enum.Parse( typeof( PropertyGridClass.Headcount ), Enum.GetName( typeof( PropertyGridClass.Headcount ), value ) ) );
            case Constants.Setting.FanCurve:
                return GetEnumDescription( (PropertyGridClass.Fancurve)Enum.Parse( typeof( PropertyGridClass.Fancurve ), Enum.GetName( typeof( PropertyGridClass.Fancurve ), value ) ) );
            case Constants.Setting.FanOutputAsPwm:
                return GetEnumDescription( (PropertyGridClass.PwmModes)Enum.Parse( typeof( PropertyGridClass.PwmModes ), Enum.GetName( typeof( PropertyGridClass.PwmModes ), value ) ) );
            case Constants.Setting.CommDllSetRegPower:
                return GetEnumDescription( (PropertyGridClass.RfOutputMode)Enum.Parse( typeof( PropertyGridClass.RfOutputMode ), Enum.GetName( typeof( PropertyGridClass.RfOutputMode ), value ) ) );
            case Constants.Setting.TcpIpDhcpActive:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.NodeConfigActuatorKeepPoweredAtEnd:
                return GetEnumDescription( (PropertyGridClass.OnOffModes)Enum.Parse( typeof( PropertyGridClass.OnOffModes ), Enum.GetName( typeof( PropertyGridClass.OnOffModes ), value ) ) );
            case Constants.Setting.NodeConfigActuatorOutputAsPwm:
                return GetEnumDescription( (PropertyGridClass.PwmModes)Enum.Parse( typeof( PropertyGridClass.PwmModes ), Enum.GetName( typeof( PropertyGridClass.PwmModes ), value ) ) );

            // Settings without a case print their raw integer unchanged, for example 25 becomes
            // "25".
            default: return value.ToString();
            }
        }

        /// <summary>
        /// Uses reflection to find the enum field whose name is value.ToString() and returns the
        /// text of its first DescriptionAttribute. When called from ConvertConfigValue, the value
        /// always comes from a defined member name, so the field lookup finds a match.
        /// </summary>
        public string GetEnumDescription( Enum value )
        {
            System.ComponentModel.DescriptionAttribute[] attributes =
            (System.ComponentModel.DescriptionAttribute[])value.GetType().GetField( value.ToString() )
            .GetCustomAttributes( typeof( System.ComponentModel.DescriptionAttribute ), false );

            // A member without a Description attribute falls back to its identifier, so a missing
            // attribute shows the code name in the printout instead of causing an error.
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }

    /// <summary>
    /// One Modbus register line for a node. The read and write parameters are converted to text,
    /// while the address and the read and written values stay as integers.
    /// </summary>
    public class PdfModBusRow
    {
        /// <summary>
        /// The node number comes from the caller as a separate argument; it is not taken from the
        /// row.
        /// </summary>
        public PdfModBusRow( int nodenumber, Constants.ModBusRow row )
        {
            this.nodenumber = nodenumber;
            this.parameterAddress = row.parameterAddress;
            this.readParameter = Constants_DNT.ToText( row.readParameter );
            this.readValue = row.readValue;
            this.writeParameter = Constants_DNT.ToText( row.writeParameter );
            this.writeValue = row.writeValue;
        }

        public int nodenumber { get; }
        public int parameterAddress { get; }
        public string readParameter { get; }
        public int readValue { get; }
        public string writeParameter { get; }
        public int writeValue { get; }
    }

    /// <summary>
    /// RF link statistics for one node. These are its own signal strength (dBm and level) and the
    /// same pair for its hop node, all copied as plain integers.
    /// </summary>
    public class PdfRfStatistics
    {
        public PdfRfStatistics( Constants.RfStatistics row )
        {
            this.nodeNumber = row.nodeNumber;
            // Unlike the other classes, this uses ToString instead of the Constants_DNT text
            // lookup, so the printed status is whatever ToString returns for that value, without
            // translation.
            this.connectionStatus = row.connectionStatus.ToString();
            this.rssiDBm = row.rssiDBm;
            this.rssiLevel = row.rssiLevel;
            this.hopNode = row.hopNode;
            this.rssiDBmHopNode = row.rssiDBmHopNode;
            this.rssiLevelHopNode = row.rssiLevelHopNode;
        }

        public int nodeNumber { get; }
        public string connectionStatus { get; }
        public int rssiDBm { get; }
        public int rssiLevel { get; }
        public int hopNode { get; }
        public int rssiDBmHopNode { get; }
        public int rssiLevelHopNode { get; }
    }

    /// <summary>
    /// One error line. The icon for its priority is chosen by the caller and passed in, and this
    /// class only stores it.
    /// </summary>
    public class PdfError
    {
        public PdfError( Constants.Error err, System.Drawing.Image priorityImage )
        {
            this.priorityImage = priorityImage;
            this.error = Constants_DNT.ToText( err.error );
            // Combines the translated error type and the translated priority into one string with
            // a single space between them, so both appear in one column.
            this.type = Constants_DNT.ToText( err.type ) + " " + Constants_DNT.ToText( err.priority );
            this.priority = err.priority;
        }
        /// <summary>
        /// Keeps the untranslated priority next to its text form inside type. It is a public field,
        /// not a get-only property, so unlike the other members it can still be changed after
        /// construction.
        /// </summary>
        public Constants.ErrorPriority priority;
        public System.Drawing.Image priorityImage { get; }
        public string error { get; }
        public string type { get; }
    }

    /// <summary>
    /// One fan performance entry: the translated performance category and its integer value, copied
    /// unchanged.
    /// </summary>
    public class PdfFanPerform
    {
        public PdfFanPerform( Constants.FanPerform fanPerform, int val )
        {
            this.type = Constants_DNT.ToText(fanPerform);
            this.value = val;
        }

        public string type { get; }
        public int value { get; }
    }
    #endregion
}
