using System;

namespace GalvaNix.BusinessObjects
{
	/// <summary>
	/// Status snapshot of the box, grouped by subsystem. A group absent from the JSON stays null.
	/// </summary>
	public class BoxInfo
	{
		public BoxGeneral General { get; set; }
		public BoxCalibration Calibration { get; set; }
		public BoxPerformance Performance { get; set; }
		public BoxWeatherStation WeatherStation { get; set; }
		public BoxEnergyInfo EnergyInfo { get; set; }
		public BoxEnergyFan EnergyFan { get; set; }
		public BoxEnergyCalib EnergyCalib { get; set; }
	}

	/// <summary>
	/// General status, including the installer state.
	/// </summary>
	public class BoxGeneral
	{
		public string Time { get; set; } // * system time
		public string RFHomeID { get; set; } // * RF HOME ID
		/// <summary>
		/// Typed as object so the JSON may supply either a name or a number.
		/// </summary>
		public object InstallerState // * installer state
		{
			// Returns the enum boxed as object, not the original text.
			get { return _InstallerState; }
			// The text of the value goes through Enum.Parse, which is case-sensitive. "INSTALLER"
			// and "2" both give INSTALLER, while "installer" throws. A null value throws
			// NullReferenceException.
			set { this._InstallerState = (JsonConstants.BoxInstallerState)Enum.Parse(typeof(JsonConstants.BoxInstallerState), value.ToString()); }
		}

		private JsonConstants.BoxInstallerState _InstallerState;
	}

	/// <summary>
	/// Calibration result. The K values are per valve, numbered 2 to 9 after the output valve.
	/// </summary>
	public class BoxCalibration
	{
		public bool CalibIsValid { get; set; }
		public string CalibState { get; set; } // * Calibration state
		public string CalibError { get; set; } // * Parameter with the error
		public int KvalueOut { get; set; } // * calibration value valve out
		public int KvalueValve2 { get; set; } // * calibration value valve 2
		public int KvalueValve3 { get; set; } // * calibration value valve 3
		public int KvalueValve4 { get; set; } // * calibration value valve 4
		public int KvalueValve5 { get; set; } // * calibration value valve 5
		public int KvalueValve6 { get; set; } // * calibration value valve 6
		public int KvalueValve7 { get; set; } // * calibration value valve 7
		public int KvalueValve8 { get; set; } // * calibration value valve 8
		public int KvalueValve9 { get; set; } // * calibration value valve 9
	}

	/// <summary>
	/// Pressure readings per valve, numbered to match the K values in BoxCalibration, plus fan
	/// power figures.
	/// </summary>
	public class BoxPerformance
	{
		public int PressureTotal { get; set; } // * total pressure in ventilation system
		public int PressureOut { get; set; } // * pressure out valve
		public int PressureValve2 { get; set; } // * pressure valve 2
		public int PressureValve3 { get; set; } // * pressure valve 3
		public int PressureValve4 { get; set; } // * pressure valve 4
		public int PressureValve5 { get; set; } // * pressure valve 5
		public int PressureValve6 { get; set; } // * pressure valve 6
		public int PressureValve7 { get; set; } // * pressure valve 7
		public int PressureValve8 { get; set; } // * pressure valve 8
		public int PressureValve9 { get; set; } // * pressure valve 9
		public int PowerNow { get; set; } // * fan performance power now
		public int PowerAvg { get; set; } // * fan performance average
		public int PowerMax { get; set; } // * fan performance maximum
	}

	/// <summary>
	/// Weather station readings. When Present is false, the other members keep whatever the JSON
	/// gave, or their defaults.
	/// </summary>
	public class BoxWeatherStation
	{
		public bool Present { get; set; }
		public decimal Temperature { get; set; } // * weather station temperature
		public decimal Windspeed { get; set; } // * weather station wind speed
		public bool GPSactive { get; set; } // * weather station GPS status
		public bool Rain { get; set; } // * weather station rain
		public int SunSouth { get; set; } // * weather station sun exposure south
		public int SunEast { get; set; } // * weather station sun exposure east
		public int SunWest { get; set; } // * weather station sun exposure west
		public int Light { get; set; } // * weather station light level
		public decimal Azimuth { get; set; } // * weather station gps Azimuth
		public decimal Elevation { get; set; } // * weather station gps elevation
		public decimal Longitude { get; set; } // * weather station gps longitude
		public decimal Latitude { get; set; } // * weather station gps latitude
	}

	/// <summary>
	/// Energy module temperatures and frost protection and filter status, as whole numbers.
	/// </summary>
	public class BoxEnergyInfo
	{
		public int TempODA { get; set; } // * temperature outside
		public int TempSUP { get; set; } // * temperature supply
		public int TempETA { get; set; } // * temperature exhaust
		public int TempEHA { get; set; } // * temperature indoor
		public int BypassStatus { get; set; } // * bypass status
		public bool FrostProtState { get; set; } // * frost protection state
		public int FrostProtPressReduct { get; set; } // * frost protection pressure reduction
		public int FrostProtHeaterLevel { get; set; } // * frost protection heater level
		public int FilterRemainingTime { get; set; } // * filter remaining time
	}

	/// <summary>
	/// Live fan readings for the supply and exhaust fans. The two fans have mirrored members.
	/// </summary>
	public class BoxEnergyFan
	{
		public int SupplyFanSpeed { get; set; } // * actual fan supply speed
		public int SupplyFanPressTarget { get; set; } // * target pressure supply
		public int SupplyFanPressActual { get; set; } // * actual pressure supply
		public int SupplyFanPwmLevel { get; set; } // * actual pwm level for supply fan
		public int SupplyFanPwmPercentage { get; set; } // * actual pwm level percentage for supply fan
		public int ExhaustFanSpeed { get; set; } // * actual fan exhaust speed
		public int ExhaustFanPressTarget { get; set; } // * target pressure exhaust
		public int ExhaustFanPressActual { get; set; } // * actual pressure exhaust
		public int ExhaustFanPwmLevel { get; set; } // * actual pwm level for exhaust fan
		public int ExhaustFanPwmPercentage { get; set; } // * actual pwm level percentage for exhaust fan
	}

	/// <summary>
	/// Energy calibration results per zone for input, and a single set for output.
	/// </summary>
	public class BoxEnergyCalib
	{
		public string CalibState { get; set; } // * energy calibration state
		public int CalibPinMaxZone1 { get; set; } // * calibration input fan pressure maximum for zone 1
		public int CalibPinInternZone1 { get; set; } // * calibration input fan pressure internal for zone 1
		public int CalibPinXZone1 { get; set; } // * calibration x for input fan pressure for zone 1
		public int CalibQinZone1 { get; set; } // * calibration input flow zone1
		public int CalibKinZone1 { get; set; } // * calibration value input zone1
		public int CalibPinMaxZone2 { get; set; } // * calibration input fan pressure maximum for zone 2
		public int CalibPinInternZone2 { get; set; } // * calibration input fan pressure internal for zone 2
		public int CalibPinXZone2 { get; set; } // * calibration x for input fan pressure for zone 2
		public int CalibQinZone2 { get; set; } // * calibration input flow zone 2
		public int CalibKinZone2 { get; set; } // * calibration value input zone2
		public int CalibPoutMax { get; set; } // * calibration output fan pressure maximum
		public int CalibPout { get; set; } // * calibration output fan pressure
		public int CalibQout { get; set; } // * calibration output flow
		public int CalibKout { get; set; } // * calibration value output
	}
}
