namespace GalvaNix
{
	/// <summary>
	/// Container for the enums shared by the JSON models. Members without an explicit value are
	/// numbered from 0 in declaration order, so reordering or inserting a member changes the number
	/// that belongs to each name.
	/// </summary>
	public class JsonConstants
	{
		/// <summary>
		/// Ventilation device control state: Init = 0, Disabled = 1, Active = 2, Error = 3.
		/// </summary>
		public enum BoxControlState
		{
			Init,       /**< Init: This state is active while the system is starting up */
			Disabled,   /**< Disabled: Ventilation device is not active. */
			Active,     /**< Active: External ventilation device is active. */
		    Error       /**< Error: Ventilation device is not active because the device has an error. */
		}

		/// <summary>
		/// Heat pump monitor result. Members run 0 (Init) to 25 (CircPumpPermanentFailure) in
		/// declaration order. CheckNotAvailable is pinned to 0xFF (255), so adding members before
		/// it does not change its number.
		/// </summary>
		public enum  BoxHPMonitorState
		{
			Init,                       /**< Init: This state is active while the system is starting up. No sensor readouts possible yet*/
			NoError,                    /**< NoError: This state is active if the heat pump monitor has found no error (Everything is ok) */
			NotOk_UndefinedError,       /**< NotOk_UndefinedError: This state is active when the heat pump monitor is in an undefined state (Should not happen) */
			NoCommunication,            /**< NoCommunication: No communication with heat pump. */
			OpenCircuit,                /**< OpenCircuit: Temperature sensor has an open circuit. */
			ShortCircuit,               /**< ShortCircuit: Temperature sensor has an short circuit. */
			SensorValueTooLow,          /**< SensorValueTooLow: Measured temperature over sensor is too low. */
			SensorValueTooHigh,         /**< SensorValueTooHigh: Measured temperature over sensor is too high. */
			NoFlowInformation,          /**< NoFlowInformation: Heat pump has no flow information, flow is not detected. */
			InsufficientFlow,           /**< InsufficientFlow: Insufficient amount of fow is detected. */
			DriveOverTemperature,       /**< DriveOverTemperature: Pump driver is at to high temperature */
			DriveStartError,            /**< DriveStartError: Pump driver has starting errors. */
			DriverOverCurrent100p,      /**< DriverOverCurrent100p: Pump driver is in overcurrent 100% */
			DriverOverCurrent125p,      /**< DriverOverCurrent125p: Pump driver is in overcurrent 125% */
			DriverOverCurrent150p,      /**< DriverOverCurrent150p: Pump driver is in overcurrent 150% */
			DriverOverCurrent200p,      /**< DriverOverCurrent200p: Pump driver is in overcurrent 200% */
			DriveMotorGateKill,         /**< DriveMotorGateKill: Pump driver has an error on the Gate kill line. */
			DriveMotorPhaseLoss,        /**< DriveMotorPhaseLoss: Pump driver has an motor phase loss error. */
			DriveZeroSpeedError,        /**< DriveZeroSpeedError: Pump driver has an zero speed error. */
			DriveMceError,              /**< DriveMceError: Pump driver has an MCE error. */
			DriveThermalError,          /**< DriveThermalError: Pump driver has an thermal error. */
			DriveModbusHeartbeatError,  /**< DriveModbusHeartbeatError: Pump driver has an heartbeat error. */
			CircPumpRunningAbnormal,    /**< CircPumpRunningAbnormal: Circulation pump has abnormal behavior */
			CircPumpStopped,            /**< CircPumpStopped: Circulation pump is stopped. */
			CircPumpSetupError,         /**< CircPumpSetupError: Circulation pump has setup error. */
			CircPumpPermanentFailure,   /**< CircPumpPermanentFailure: Circulation pump has an permanent failure, can not be recovered. */
			/// <summary>
			/// Explicitly 255, set apart from the sequential error codes above.
			/// </summary>
			CheckNotAvailable = 0xFF    /**< CheckNotAvailable: This state is active when there is no heat pump monitor checks enabled (in configuration). */
		}

		/// <summary>
		/// Heat pump sub state: Idle = 0 through Cooldown = 4.
		/// </summary>
		public enum  BoxHeatPumpSubstate
		{
			Idle,           /**< Idle: Heat pump is in an Idle state, no operation active. */
		    WaitForFlows,   /**< WaitForFlows: Check if flow detector reports valid readings. */
		    WaitForCompressor,  /**< WaitForCompressor: Wait for compressor to start up. */
		    Active,         /**< Active: Read heat pump sensors reports valid data. */
		    Cooldown        /**< Cooldown: Wait time for heat pump to enter cool down state. */
		}

		/// <summary>
		/// Installer state. BoxGeneral.InstallerState parses text into these names with Enum.Parse,
		/// so the member names must keep this exact spelling and upper case.
		/// </summary>
		public enum BoxInstallerState
		{
			OPERATIONAL,     /**< OPERATIONAL: Operational mode.*/
			ENTERING,        /**< ENTERING: Enter the installer menu.*/
		    INSTALLER,       /**< INSTALLER: Installer mode.*/
		    LEAVING          /**< LEAVING: Leave installer mode and go to the operational mode.*/
		}

		/// <summary>
		/// Zone program mode, parsed by name in ZoneProgram.Mode after hyphens are removed. For
		/// example, "WORKWEEK-WEEKEND" becomes WORKWEEKWEEKEND.
		/// </summary>
		public enum BoxProgramMode
		{
			INACTIVE,         /**< INACTIVE: No program mode is active, default temperature is used. */
			WORKWEEKWEEKEND,  /**< WORKWEEKWEEKEND: Use working week mode program. Different program for workingweek and one for weekend. */
			EVERYDAY          /**< EVERYDAY: Use everyday mode program. Standard program for every day. */
		}

		/// <summary>
		/// The first three members match BoxProgramMode in name and number (0 to 2). MONDAY to
		/// SUNDAY follow as 3 to 9. DhwProgramTable.Mode parses text into these names after
		/// removing hyphens.
		/// </summary>
		public enum EcoProgramMode
		{
			INACTIVE,         /**< INACTIVE: No program mode is active, default temperature is used. */
			WORKWEEKWEEKEND,  /**< WORKWEEKWEEKEND: Use working week mode program. Different program for workingweek and one for weekend. */
			EVERYDAY,         /**< EVERYDAY: Use everyday mode program. Standard program for every day. */
			MONDAY,           /**< MONDAY: Use monday mode program. Different program for each day.*/
			TUESDAY,          /**< TUESDAY: Use tuesday mode program. Different program for each day.*/
			WEDNESDAY,        /**< WEDNESDAY: Use wednesday mode program. Different program for each day.*/
			THURSDAY,         /**< THURSDAY: Use thursday mode program. Different program for each day.*/
			FRIDAY,           /**< FRIDAY: Use friday mode program. Different program for each day.*/
			SATURDAY,         /**< SATURDAY: Use saturday mode program. Different program for each day.*/
			SUNDAY            /**< SUNDAY: Use sunday mode program. Different program for each day.*/
		}

		/// <summary>
		/// Actuator port type: INPUT = 0, TRANSIT = 1, OUPUT = 2. Name lookups must use OUPUT
		/// exactly as spelled here.
		/// </summary>
		public enum NodeActuatorType
		{
			INPUT,       /**< INPUT: This is an input actuator, this device has an input port where an external signal can be connected to. */
		    TRANSIT,     /**< TRANSIT: This is an input/output actuator, this device has an input and output port, which can be used together in the installation. */
		    OUPUT        /**< OUTPUT: This is an output actuator, this device has a separate output. */
		}

		/// <summary>
		/// Node device type. UNKN is 0, which is also the default value of an unset field of this
		/// type. The rest are numbered in declaration order, so new types should be added at the
		/// end to keep existing numbers.
		/// </summary>
		public enum NodeDeviceType
		{
			UNKN,   /**< UNKN: Unknown device. */
			IQ,     /**< IQ: Nornetix Iq valve wired device. */
		    CO2,    /**< CO2: Nornetix CO2 sensor wired device. */
		    RH,     /**< RH: Nornetix Rh sensor wired device. */
		    KLEP,   /**< KLEP: Nornetix Valve wired device. */
		    TOP,    /**< TOP: Nornetix Top valve wired device. */
		    COMB,   /**< COMB: Nornetix Combined valve wired device. */
		    CLIMA,  /**< CLIMA: Nornetix Climate valve wired device. */
		    UCBAT,  /**< UCBAT: Nornetix wireless controller valve with battery. */
		    UC,     /**< UC: Nornetix wireless controller valve with power cable. */
		    UCRH,   /**< UCRH: Nornetix wireless controller, RH valve with battery. */
		    UCVOC,  /**< UCVOC: Nornetix wireless quality controller, VOC valve with battery. */
		    UCCO2,  /**< UCCO2: Nornetix wireless quality controller, CO2 valve with battery. */
		    VLV,    /**< VLV: Nornetix wireless valve with power cable. */
		    VLVRH,  /**< VLVRH: Nornetix wireless RH valve with power cable. */
		    VLVVOC, /**< VLVVOC: Nornetix wireless quality VOC valve with power cable. */
		    VLVCO2, /**< VLVCO2: Nornetix wireless quality CO2 valve with power cable. */
		    BOX,    /**< BOX: Unused device type. This type is only used as indicator for thedevice info. */
		    SWITCH, /**< SWITCH: Nornetix wireless switch with battery. */
		    ACTUAT, /**< ACTUAT: Nornetix wireless actuator, either input or transit/output. */
		    UCBATRH,/**< UCBATRH: Unused device type. This type is only used as indicator for thedevice info. */
		    PWMIN,  /**< PWMIN: Nornetix wireless Hoodcontact/PWM input signal device with battery.*/
		    IAV,    /**< IAV: Inlet Air Valve. */
		    IAVRH,  /**< IAVRH: Inlet Air Valve with RH. */
		    IAVVOC, /**< IAVVOC: Inlet Air Valve with VOC. */
		    IAVCO2  /**< IAVCO2: Inlet Air Valve with CO2. */
		}

		/// <summary>
		/// Network kind of a node: WI = 0, RF = 1, VIRT = 2, ALL = 3, UNKN = 4. Unlike
		/// NodeDeviceType, UNKN here is not the default value.
		/// </summary>
		public enum NodeNetwork
		{
			WI,    /**< WI: Wired device. */
		    RF,    /**< RF: Wireless device. */
		    VIRT,  /**< VIRT: Unused device type. This type is only used as indicator for thedevice info. */
		    ALL,   /**< ALL: Unused device type. This type is only used as indicator for thedevice info. */
		    UNKN   /**< UNKN: Unknown device type. */
		}


		/// <summary>
		/// Node control mode. NotAvailable, DSBL and Minus follow the active modes, as 5, 6 and 7.
		/// </summary>
		public enum NodeOperationMode
		{
			AUTO,          /**< AUTO: Automatic control mode. */
		    MANU,          /**< MANU: Manual control mode, fixed setting. */
		    OVRL,          /**< OVRL: Override control mode, controller overrides movement. */
		    EXTN,          /**< EXTN: Under external control, example ethernet commands. */
		    COOL,          /**< COOL: Valve is in cool ventilation mode. */
		    NotAvailable,  /**< NotAvailable: This device does not have any operation mode. */
		    DSBL,          /**< DSBL: This device does not have any operation mode. */
		    Minus          /**< Minus: This device does not have any operation mode. */
		}

		/// <summary>
		/// Valve operation state. The suffix digit 1, 2 or 3 means minimum, mid or maximum for the
		/// AUT, MAN and CNT groups.
		/// </summary>
		public enum NodeOperationState
		{
			AUTO,    /**< AUTO: Valve is in no movement mode in automatic control mode. */
		    AUT1,    /**< AUT1: Valve is in minimum automatic control mode. */
		    AUT2,    /**< AUT2: Valve is in mid automatic control mode. */
		    AUT3,    /**< AUT3: Valve is maximum automatic control mode. */
		    MAN1,    /**< MAN1: Valve is in minimum manual mode. */
		    MAN2,    /**< MAN2: Valve is in mid manual mode. */
		    MAN3,    /**< MAN3: Valve is in maximum manual mode. */
		    EMPT,    /**< EMPT: There is no movement. */
		    CNT1,    /**< CNT1: Controller is overridden in min. */
		    CNT2,    /**< CNT2: Controller is overridden in mid. */
		    CNT3,    /**< CNT3: Controller is overridden in max. */
		    Minus    /**< Minus: Not used. */
		}

		/// <summary>
		/// Result of sending a command. SUCCESS means it reached all buses, so a command that
		/// reached only some buses is FAILED.
		/// </summary>
		public enum NodeResponse
		{
			SUCCESS,  /**< SUCCESS: Command was send to all buses. */
		    FAILED    /**< FAILED: Command was not send to all buses. */
		}

		/// <summary>
		/// Behaviour of a wireless switch input: ALARM = 0, HEATPUMP = 1, PRESENCE = 2.
		/// </summary>
		public enum  NodeSwitchMode
		{
			ALARM,      /**< ALARM: Alarm switch flow mode, input for Alarm fans and max mode. */
		    HEATPUMP,   /**< HEATPUMP: Hoodcontact for pausing the heatpump. */
		    PRESENCE    /**< PRESENCE: Presence switch flow mode, button for Presence mode. */
		}
	}
}
