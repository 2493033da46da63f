using System;
using System.Reflection;

namespace GalvaNix.BusinessObjects
{
	/// <summary>
	/// Box configuration groups. The string indexer reads or writes a property by its exact,
	/// case-sensitive name. An unknown name makes GetRuntimeProperty return null, so the access
	/// throws NullReferenceException. A value of the wrong type makes SetValue throw.
	/// </summary>
	public class BoxConfig
	{
		public VentCtrlParameter VentCtrl { get; set; } // * ventilation control sensor parameters
		public ModbusParameter Modbus { get; set; } // * ventilation modbus parameters
		public FanParameter Fan { get; set; } // * ventilation fan parameters
		public VentCoolParameter VentCool { get; set; } // * free ventilation mode control parameters
		public NightBoostParameter NightBoost { get; set; } // * night boost control parameters
		public TimeParameter Time { get; set; } // * system time parameters
		public EnergyParameter Energy { get; set; } // * energy module parameters
		public SettingsParameter Settings { get; set; } // * box settings parameters
		public EthernetParameter Ethernet { get; set; } // * box ethernet parameters

		public object this[string propertyName]
		{
			get
			{
				// Returns the group object itself, not a copy, so changing its members changes
				// this configuration.
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				// The value must be of the group's class, for example a FanParameter for "Fan".
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}



	/// <summary>
	/// Ventilation control thresholds. Each entry carries a value together with its allowed range
	/// and step.
	/// </summary>
	public class VentCtrlParameter
	{
		public BoxDeviceConfig BalanceThresh { get; set; } // * balance threshold
		public BoxDeviceConfig TempDependent { get; set; } // * temperature dependency
		public BoxDeviceConfig TempCtrlLow { get; set; } // * temperature control low
		public BoxDeviceConfig TempCtrlHigh { get; set; } // * temperature control high

		/// <summary>
		/// Same reflection indexer as BoxConfig: exact property names only, and values must be
		/// BoxDeviceConfig.
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Modbus link settings, each held as a ranged value.
	/// </summary>
	public class ModbusParameter
	{
		public BoxDeviceConfig Address { get; set; } // * modbus slave address
		public BoxDeviceConfig Offset { get; set; } // * modbus slave register offset
		public BoxDeviceConfig Speed { get; set; } // * modbus baudrate
		public BoxDeviceConfig Parity { get; set; } // * modbus parity
		public BoxDeviceConfig Stopbit { get; set; } // * modbus stopbit

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Fan parameters, each held as a ranged value.
	/// </summary>
	public class FanParameter
	{
		public BoxDeviceConfig MaxHighLevel { get; set; } // * maximum high level
		public BoxDeviceConfig CalibOnMan2 { get; set; } // * calibration on manual 2
		public BoxDeviceConfig GroundBound { get; set; } // * ground bound pressure
		public BoxDeviceConfig HeadCount { get; set; } // * head count per air valve
		public BoxDeviceConfig PwmInverted { get; set; } // * inverted pwm output

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Free ventilation schedule. There is one active flag per weekday, plus one start and stop
	/// time shared by all days.
	/// </summary>
	public class VentCoolParameter
	{
		public BoxDeviceConfig ActiveMonday { get; set; } // * active program on monday
		public BoxDeviceConfig ActiveTuesday { get; set; } // * active program on tuesday
		public BoxDeviceConfig ActiveWednesday { get; set; } // * active program on wednesday
		public BoxDeviceConfig ActiveThursday { get; set; } // * active program on thursday
		public BoxDeviceConfig ActiveFriday { get; set; } // * active program on friday
		public BoxDeviceConfig ActiveSaturday { get; set; } // * active program on saturday
		public BoxDeviceConfig ActiveSunday { get; set; } // * active program on sunday
		public BoxDeviceConfig StartTime { get; set; } // * start time
		public BoxDeviceConfig StopTime { get; set; } // * end time
		public BoxDeviceConfig Mode { get; set; } // * free ventilation mode

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Night boost window, limited by both a month range and a time range.
	/// </summary>
	public class NightBoostParameter
	{
		public BoxDeviceConfig Active { get; set; } // * boost active
		public BoxDeviceConfig StartTemp { get; set; } // * boost start temperature
		public BoxDeviceConfig StartMonth { get; set; } // * boost start month
		public BoxDeviceConfig StopMonth { get; set; } //  * boost stop month
		public BoxDeviceConfig StartTime { get; set; } // * boost start time
		public BoxDeviceConfig StopTime { get; set; } //  * boost stop time

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Time zone and daylight saving settings.
	/// </summary>
	public class TimeParameter
	{
		public BoxDeviceConfig TimeZone { get; set; } // * timezone
		public BoxDeviceConfig AutoDaylightSavingTime { get; set; } // * automatic daylight saving

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Energy module settings and calibration targets, per zone where named.
	/// </summary>
	public class EnergyParameter
	{
		public BoxDeviceConfig BypassMode { get; set; } // * bypass mode
		public BoxDeviceConfig BypassAdaptive { get; set; } // * bypass adaptive
		public BoxDeviceConfig ComfortTemperature { get; set; } // * comfort temperature
		public BoxDeviceConfig FrostProtHeaterAllowed { get; set; } // * frost protection heater allowed
		public BoxDeviceConfig FilterReset { get; set; } // * filterreset
		public BoxDeviceConfig CalibPinMax { get; set; } // * calibration input pressure maximum
		public BoxDeviceConfig CalibPinMaxZone1 { get; set; } // * calibration input pressure maximum zone1
		public BoxDeviceConfig CalibPinMaxZone2 { get; set; } // * calibration input pressure maximum zone2
		public BoxDeviceConfig CalibPoutMax { get; set; } // *calibration output pressure
		public BoxDeviceConfig CalibQinZone1 { get; set; } // * calibration input flow zone1
		public BoxDeviceConfig CalibQinZone2 { get; set; } // * calibration input flow zone2
		public BoxDeviceConfig CalibQout { get; set; } // * calibration output flow
		public BoxDeviceConfig CalibSubState { get; set; } // * calibration substate
		public BoxDeviceConfig ProgramModeZone1 { get; set; } // * programmode zone1
		public BoxDeviceConfig ProgramModeZone2 { get; set; } // * programmode zone2

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}


	/// <summary>
	/// General box settings.
	/// </summary>
	public class SettingsParameter
	{
		public BoxDeviceConfig InitComplete { get; set; } // * init complete
		public BoxDeviceConfig Language { get; set; } // * user interface language
		public BoxDeviceConfig Country { get; set; } // * country

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// Static network settings. Each address is split into four parts, A to D, one BoxDeviceConfig
	/// per part.
	/// </summary>
	public class EthernetParameter
	{
		public BoxDeviceConfig DHCP { get; set; } // * dhcp enable
		public BoxDeviceConfig StaticIpA { get; set; } // * static ip addr A
		public BoxDeviceConfig StaticIpB { get; set; } // * static ip addr B
		public BoxDeviceConfig StaticIpC { get; set; } // * static ip addr C
		public BoxDeviceConfig StaticIpD { get; set; } // * static ip addr D
		public BoxDeviceConfig NetwMaskA { get; set; } // * netwmask addr A
		public BoxDeviceConfig NetwMaskB { get; set; } // * netwmask addr B
		public BoxDeviceConfig NetwMaskC { get; set; } // * netwmask addr C
		public BoxDeviceConfig NetwMaskD { get; set; } // * netwmask addr D
		public BoxDeviceConfig GatewayA { get; set; } // * gateway addr A
		public BoxDeviceConfig GatewayB { get; set; } // * gateway addr B
		public BoxDeviceConfig GatewayC { get; set; } // * gateway addr C
		public BoxDeviceConfig GatewayD { get; set; } // * gateway addr D
		public BoxDeviceConfig HostNameNumber { get; set; } // * hostname number

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// One configurable value together with its limits. Nothing in this class checks that Val lies
	/// between Min and Max or falls on an Inc step.
	/// </summary>
	public class BoxDeviceConfig
	{
		public int Val { get; set; } // * value
		public int Min { get; set; } // * minimum value
		public int Inc { get; set; } // * increment
		public int Max { get; set; } // * max value

		/// <summary>
		/// Only the value is shown. For example, Val 40 with Min 0, Inc 5 and Max 100 gives "40".
		/// </summary>
		public override string ToString()
		{
			return Val.ToString();
		}
	}
}
