using System.Reflection;

namespace GalvaNix.BusinessObjects
{
	/// <summary>
	/// Configuration groups for the Eco unit's fan and heating functions.
	/// </summary>
	public class EcoConfig
	{
		public EcoFanParameter EcoFan { get; set; } // * Nornetix Eco Fan configuration parameters.
		public EcoChDemand EcoChDemand { get; set; } // * Nornetix Eco Central Heating configuration parameters.
		public EcoDhwDemand EcoDhwDemand { get; set; } // * Nornetix Eco Hot Water configuration parameters.
		public EcoHeatPumpParameter EcoHeatPump { get; set; } // * Nornetix Eco Heat Pump configuration parameters.
		public EcoCircPump EcoCircPump { get; set; } // * Nornetix Eco Circulation Pump configuration parameters.
		public EcoHeatingCtrl EcoHeatingCtrl { get; set; } // * Nornetix Eco Heating Control configuration parameters.
		public EcoFrozenMode EcoFrozenMode { get; set; } // * Nornetix Eco Frozen Mode configuration parameters.
	}


	/// <summary>
	/// Eco fan limits per zone.
	/// </summary>
	public class EcoFanParameter
	{
		public BoxDeviceConfig QZone1Max { get; set; } // * maximum air flow zone 1
		public BoxDeviceConfig QZone2Max { get; set; } // * maximum air flow zone 2
		public BoxDeviceConfig PZone1Max { get; set; } // * maximum pressure zone 1
		public BoxDeviceConfig PZone2Max { get; set; } // * maximum pressure zone 2
		public BoxDeviceConfig ConfigMaxSubState { get; set; } // * eco Max configuration substate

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
	/// Central heating demand parameters, each held as a ranged value.
	/// </summary>
	public class EcoChDemand
	{
		public BoxDeviceConfig ChMode { get; set; } // * Central heating demand mode
		public BoxDeviceConfig HeatCurveHigh { get; set; } // * heat curve high
		public BoxDeviceConfig BoostTemp { get; set; } // * boost demand temparature
		public BoxDeviceConfig OffTemp { get; set; } // * ch off temperature above outside temperature
		public BoxDeviceConfig MaxTempSlope { get; set; } // * temp max slope
		public BoxDeviceConfig BoostTime { get; set; } // * time boost extension
		public BoxDeviceConfig ChSpMaxLowTime { get; set; } // * ch setpoint max time low demand
		public BoxDeviceConfig ChSpHighOffset { get; set; } // * ch setpoint high demand offset
		public BoxDeviceConfig ChSpMarginLow { get; set; } // * ch setpoint margin when software or integration is demanding for heat only
		public BoxDeviceConfig ChSpMarginHigh { get; set; } // * ch setpoint margin low demand
		public BoxDeviceConfig ChCapkJPerK { get; set; } // * central heating capacity
		public BoxDeviceConfig ChPwrBu { get; set; } // * central heating power backup 15% maximum central heating power
		public BoxDeviceConfig CvPumpOverrunTime { get; set; } // * PWM hood pump overrun time
		public BoxDeviceConfig ThermostatTime { get; set; } // * thermostat time
		public BoxDeviceConfig BoostTimeHeating { get; set; } // * boost extension heating time
	}

	/// <summary>
	/// Hot water demand parameters. DhwProgramMode here is a ranged value, separate from the enum
	/// used in DhwProgramTable.
	/// </summary>
	public class EcoDhwDemand
	{
		public BoxDeviceConfig DhwMode { get; set; } // * mode hot water demand
		public BoxDeviceConfig ComfortTemp { get; set; } // * comfort demand
		public BoxDeviceConfig EcoTemp { get; set; } // * eco demand
		public BoxDeviceConfig BoostTemp { get; set; } // * boost demand
		public BoxDeviceConfig OffTemp { get; set; } // * off temperature above outside temperature
		public BoxDeviceConfig MaxTempSlope { get; set; } // * temp max slope
		public BoxDeviceConfig BoostTime { get; set; } // * time boost extension
		public BoxDeviceConfig DhwProgramMode { get; set; } // * hot water program enabled
		public BoxDeviceConfig DhwSpMaxLowTime { get; set; } // * hot water setpoint maximum time low
		public BoxDeviceConfig DhwSpHighOffset { get; set; } // * hot water setpoint high offset
		public BoxDeviceConfig DhwSpMarginLow { get; set; } // * hot water setpoint low margin factor
		public BoxDeviceConfig DhwSpMarginHigh { get; set; } // * hot water setpoint high margin factor
		public BoxDeviceConfig DhwCapkJPerK { get; set; } // * hot water tank capacity kj per kelvin
		public BoxDeviceConfig DhwPwrBu { get; set; } // * hot water power backup percentage
		public BoxDeviceConfig DhwInactiveMode { get; set; } // * hot water tank inactive mode
		public BoxDeviceConfig DhwInactiveStartTime { get; set; } // * hot water tank inactive start time
		public BoxDeviceConfig DhwInactiveEndTime { get; set; } // * hot water tank inactive end time
	}
}
