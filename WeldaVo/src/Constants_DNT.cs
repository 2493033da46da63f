/*
 * Collects the application's enums, fixed user-facing texts, per-component parameter tables and
 * two helpers. ToText turns an enum value into display text: the enum overload derives the type
 * and member names, and the string overload looks up the resource key 'Type_Member', falling back
 * to the member text. UserSettingsPg builds a PropertyGridClass for one node: it hides every
 * parameter, then copies each settings row into its p_ property and marks that parameter visible.
 * Values are copied raw, looked up as enum members, split from minutes into a TimeSpan, or divided
 * by 10. A failing row is reported in a dialog and skipped.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using WeldaVo.Components;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Contains all Enums which are used in the application
    /// </summary>
    public class Constants_DNT
    {
        /// <summary>
        /// All used type of ducotool
        /// </summary>
        public enum ViewType
        {
            /// <summary>
            /// The values are explicit, so reordering or inserting members does not shift them.
            /// Changing a number changes what any stored or cast integer maps to.
            /// </summary>
            NoConnection = 0,
            /// <summary>
            /// Because NoConnection holds 0, default(ViewType) and any ViewType field that was
            /// never assigned read as NoConnection. Calibration, at 1, is the lowest value a
            /// variable only holds after an explicit assignment.
            /// </summary>
            Calibration = 1,
            TableView = 2,
            TreeView = 3,
            Communication = 4,
            Health = 5,
            /// <summary>
            /// The Document-prefixed views are not a contiguous block: they are 6, 7 and 8, and
            /// DocumentSystemReport sits apart at 12, so a range test such as 6 to 8 misses the
            /// system report.
            /// </summary>
            DocumentModBusView = 6,
            DocumentErrorView = 7,
            DocumentNetworkView = 8,
            /// <summary>
            /// ViewType.Sensors is 9, while RefreshFunctionTypeDnt.Sensors further down is 2. The
            /// two are separate types that share a member name, so a cast from one to the other
            /// lands on a different member, or on no member at all.
            /// </summary>
            Sensors= 9,
            FileInformation = 10,
            Commander = 11,
            DocumentSystemReport = 12,
            /// <summary>
            /// HeatPumpAnalysis is the highest value, 13. C# does not range-check a cast to an
            /// enum, so an integer outside 0 to 13 becomes a ViewType without error and only stands
            /// out when it matches none of the named members.
            /// </summary>
            HeatPumpAnalysis = 13
        }

        /// <summary>
        /// Modes of the GUI, Default and Offline; and Modbus or not plus some NornetixBox/Software version dependend setup
        /// </summary>
        public enum GuiMode
        {
            /// <summary>
            /// Numeric order does not group the modes. DefaultLoading (6) comes after the offline
            /// modes, so a range test such as 'value &lt; 3' for the default modes would miss it.
            /// Compare against named members instead.
            /// </summary>
            Default = 0,
            /// <summary>
            /// Default carries no ModBus qualifier and only the no-ModBus variant has its own
            /// member here (1). In the offline state with a file, both variants exist, as 4 (with
            /// ModBus) and 5 (without).
            /// </summary>
            DefaultNoModBus = 1,
            DefaultInitialLoading = 2,
            /// <summary>
            /// The offline modes are 3, 4 and 5, which is the only contiguous group in this enum. A
            /// test such as 'value &gt;= 3 &amp;&amp; value &lt;= 5' catches exactly the offline
            /// modes and nothing else.
            /// </summary>
            OfflineNoFile = 3,
            OfflineWithFileWithModbus = 4,
            OfflineWithFileNoModBus = 5,
            /// <summary>
            /// There are two loading modes, DefaultInitialLoading at 2 and DefaultLoading at 6, on
            /// either side of the offline block. A check for any loading state has to name both
            /// members.
            /// </summary>
            DefaultLoading = 6
        }

        /// <summary>
        /// Ducotool named
        /// </summary>
        public const string name_ducotool = "Nornetix Network Tool";

        /// <summary>
        /// Strings which are used in the program for the errorlist.
        /// ERROR
        /// </summary>
        public const string err_fanspeed = "Actual fan speed is 0 rpm!";
        /// <summary>
        /// Each text in the error, warning and info groups is followed by a _solution constant with
        /// the same stem that gives the remedy, so a message and its remedy form a pair by name.
        /// </summary>
        public const string err_fanspeed_solution = "Check fan connector.";
        /// <summary>
        /// The temperature, CO2 and RH errors all report a reading of exactly 0 (0°C, 0 ppm, 0%),
        /// and all three share the same remedy text about checking the sensor connection.
        /// </summary>
        public const string err_temp = "Temperature sensor reads 0°C!";
        public const string err_temp_solution = "Check connection with sensor.";
        public const string err_co2 = "CO2 sensor reads 0ppm!";
        public const string err_co2_solution = "Check connection with sensor.";
        /// <summary>
        /// Unlike the zero-reading errors, this one reports a reading that is too high. The text
        /// names no threshold, so the limit is not set here.
        /// </summary>
        public const string err_co2High = "CO2 sensor has a very high value!";
        public const string err_co2High_solution = "Check if sensor is broken.";
        public const string err_rh = "RH sensor reads 0%!";
        public const string err_rh_solution = "Check connection with sensor.";
        /// <summary>
        /// The message ends with a trailing space, so text appended directly after it is separated
        /// by that space without adding one.
        /// </summary>
        public const string err_connectionLost = "Network connection lost! ";
        public const string err_connectionLost_solution = "For wireless connections, check if component has power or install a repeater.  For wired, check if component is connected and has power.";
        public const string err_calibFailed = "Flow calibration has failed!";
        /// <summary>
        /// The remedy text holds two sentences, separated by two spaces, as in the other long texts
        /// in this class.
        /// </summary>
        public const string err_calibFailed_solution = "Reboot the NornetixBox while lid is closed to retry the flow calibration.  Check for large leaks or very high resistances in air ducts (also in the outside-exhaust duct)!";
        /// <summary>
        /// WARNINGS
        /// </summary>
        public const string warn_connectionBad = "Network connection not optimal! Some messages are not received...";
        /// <summary>
        /// The wired half of this remedy is word for word the same as in
        /// err_connectionLost_solution. Only the wireless advice differs: here it is to watch
        /// whether the warning stays before installing a repeater.
        /// </summary>
        public const string warn_connectionBad_solution = "For wireless connections, check if this warning stays and if so, install a repeater.  For wired, check if component is connected and has power.";
        /// <summary>
        /// INFO
        /// </summary>
        public const string info_emptyHome = "Empty Home is ON (complete network is permanent low)";
        /// <summary>
        /// Empty Home is left by pressing AUTO or another manual button. In descr_action further
        /// down, code 5 combines Manual 1 (permanent) with Empty Home.
        /// </summary>
        public const string info_emptyHome_solution = "Press AUTO or an other manual button on a random user controller.";

        /// <summary>
        /// Strings which are used in the program for the document type of ducotool (NetworkTable, ModBusTable,...)
        /// </summary>
        public const string save_modbus = "ModBus addresslist";
        /// <summary>
        /// With save_modbus above, these four labels name the document types: ModBus addresses,
        /// network nodes, component settings and network errors.
        /// </summary>
        public const string save_nodes = "Network nodelist";
        public const string save_settings = "Component settings";
        public const string save_errors = "Network errors";

        /// <summary>
        /// The three comm_ labels name the ways a component can be linked: radio, wired or on the
        /// board itself. Only comm_onboard contains a hyphen.
        /// </summary>
        public const string comm_rf = "RF";
        public const string comm_wired = "Wired";
        public const string comm_onboard = "On-board";

        /// <summary>
        /// Names of all components
        /// </summary>
        public const string component_unknown = "UNKNOWN";
        /// <summary>
        /// component_unknown is the one name written in capitals. The identifier stems that follow
        /// (bmb, vcb, ucb, sdr, acb, ccb) are kept as they stand. Apart from bmb, each matches the
        /// stem of a _paraList table further down, and bmb has no such table.
        /// </summary>
        public const string component_bmbFocus = "NornetixBox Focus";
        public const string component_bmbSilent = "NornetixBox Silent";
        /// <summary>
        /// This bmb entry's display text has no 'Box' in it, unlike the two other bmb names above.
        /// </summary>
        public const string component_bmbDin = "IQ-unit";
        /// <summary>
        /// The three vcb names differ only by sensor: none (sensorless), CO2 and humidity. The ucb
        /// and boxSensor names below follow the same Co2 and Rh suffixes.
        /// </summary>
        public const string component_vcb = "Sensorless Control valve";
        public const string component_vcbCo2 = "CO2 Control valve";
        public const string component_vcbRh = "Humidity Control valve";
        public const string component_ucb = "User controller";
        public const string component_ucbCo2 = "CO2 Sensor";
        public const string component_ucbRh = "Humidity Sensor";
        /// <summary>
        /// The battery-powered user controller has its own name, separate from component_ucb, so it
        /// can be told apart in lists.
        /// </summary>
        public const string component_ucbBat = "User controller (battery)";
        public const string component_sdr = "Switch sensor";
        /// <summary>
        /// The on-board switch sensor has its own name, with the same 'on-board' wording as
        /// comm_onboard.
        /// </summary>
        public const string component_sdrOnboard = "Switch sensor (on-board)";
        public const string component_acb = "Actuator";
        public const string component_boxSensorCo2 = "CO2 Boxsensor";
        public const string component_boxSensorRh = "Humidity Boxsensor";
        /// <summary>
        /// The two ccb names differ only by the Clima suffix. The matching parameter tables are
        /// ccb_paraList and ccb_clima_paraList.
        /// </summary>
        public const string component_ccb = "Control unit Tronic";
        public const string component_ccbClima = "Control unit Clima";

        /// <summary>
        /// Other names and descriptions of all components
        /// </summary>

        public const string name_type = "Type module";
        /// <summary>
        /// This help text is worded for any component type, because the type number is read from
        /// every component.
        /// </summary>
        public const string descr_type = "Every kind of component has it's own typenumber.";

        public const string name_status = "Status";
        /// <summary>
        /// The status codes 0 to 7 are listed, and the last clause adds an alarm flag after them.
        /// Status and action codes are numbered differently: Automatic is status 0 but action 4,
        /// and Manual 1 is status 4 but action 1. A status value cannot be passed where an action
        /// code is expected.
        /// </summary>
        public const string descr_status = "Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active";
        public const string info_status = "Status";

        public const string name_ventLevel = "Ventilation level (%)";
        /// <summary>
        /// The level is a percentage of the zone's need, from 0 to 100, and it has two labels: this
        /// one and info_ventLevel below.
        /// </summary>
        public const string descr_ventLevel = "Percentage of ventilation which is needed in this zone (0-100%).";
        public const string info_ventLevel = "Ventilation level";

        /// <summary>
        /// This flow level is marked as calculated, which sets it apart from the percentage
        /// ventilation level above.
        /// </summary>
        public const string info_ventLevelFlow = "Flow level (calculated)";

        public const string name_zone = "Zone";
        /// <summary>
        /// The zone is the node address of the parent component, so components in one zone share
        /// that number.
        /// </summary>
        public const string descr_zone = "Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).";

        public const string name_overrule = "Overrule ventilation level (%)";
        /// <summary>
        /// In this help text 100% means fully open, so a higher overrule percentage opens the
        /// intakes further.
        /// </summary>
        public const string descr_overrule = "Overrule associated ventilation intake levels with the desired level (100% is open).";
        public const string name_action = "Action";
        /// <summary>
        /// Action codes run from -1 to 7. Since -1 is neutral, 0 is a real action (identify) and
        /// cannot stand for 'no action'.
        /// </summary>
        public const string descr_action = "Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)";

        /// <summary>
        /// The info_ labels in this group name values that are read and displayed, not edited
        /// through a name_/descr_ pair.
        /// </summary>
        public const string info_currentValveValue = "Absolute level";
        public const string info_overrule = "Overrule value (e.g. ModBus)";
        public const string info_sensorVentRequest = "Sensor request value";
        public const string info_homeID = "RF Home-ID";

        public const string info_pressureTotal = "Total system pressure (Pa)";
        public const string info_pressureOut = "Pressure @ output (Pa)";
        /// <summary>
        /// The valve pressure labels cover valves n2 to n8. There is no valve 1 entry; total
        /// pressure and output pressure have their own labels above.
        /// </summary>
        public const string info_pressureValve2 = "Pressure @ valve n2 (Pa)";
        public const string info_pressureValve3 = "Pressure @ valve n3 (Pa)";
        public const string info_pressureValve4 = "Pressure @ valve n4 (Pa)";
        public const string info_pressureValve5 = "Pressure @ valve n5 (Pa)";
        public const string info_pressureValve6 = "Pressure @ valve n6 (Pa)";
        public const string info_pressureValve7 = "Pressure @ valve n7 (Pa)";
        public const string info_pressureValve8 = "Pressure @ valve n8 (Pa)";

        /// <summary>
        /// All three power labels are in watts: the current value, an average and a maximum.
        /// </summary>
        public const string info_powerNow = "Current power (W)";
        public const string info_powerAvg = "Average power (W)";
        public const string info_powerMax = "Maximum power (W)";

        public const string name_heaterActive = "Heater active";
        /// <summary>
        /// The text names 12°C outside temperature and presence as the default conditions for the
        /// heating state.
        /// </summary>
        public const string descr_heaterActive = "Shows the current state of the heating algorithm.  The heating state is active when temperature conditions are met (default: T outside < 12°C; presence)";
        public const string name_heaterSwitch = "Heater switch state";
        /// <summary>
        /// The heater switch is the physical switch state, while heaterActive above is the
        /// algorithm's state. The two can differ.
        /// </summary>
        public const string descr_heaterSwitch = "The current state of the Heating-enabled switch at the back side of the ClimaTronic grating unit.";

        /// <summary>
        /// Correct names and descriptions of parameters
        /// </summary>
        public const string category_ventilation = "Ventilation";
        /// <summary>
        /// Defaults of 10% and 100% give the automatic range. The same 10% is also the default of
        /// manual button 1 further down.
        /// </summary>
        public const string name_minAuto = "Automatic minimum level (%)";
        public const string descr_minAuto = "Minimum ventilation level in Automatic mode.\nDefault: 10%";
        public const string name_maxAuto = "Automatic maximum level (%)";
        public const string descr_maxAuto = "Maximum ventilation level in Automatic mode.\nDefault: 100%";
        /// <summary>
        /// One flow label is shared by several help texts (descr_flow0, descr_flowBox,
        /// descr_flowSensorless, descr_flowCo2, descr_flowRh, descr_flowGeneric), each worded for a
        /// kind of component.
        /// </summary>
        public const string name_flow = "Flow capacity (m³/h)";
        /// <summary>
        /// Here 0 means automatic determination, unlike the other flow descriptions, which give
        /// fixed defaults.
        /// </summary>
        public const string descr_flow0 = "Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h";
        /// <summary>
        /// The 215 m³/h default of the box is only valid after calibration. The text says that
        /// changing the ducts or valves afterwards makes it incorrect.
        /// </summary>
        public const string descr_flowBox = "Maximum capacity of the component.  This value is only correct when the NornetixBox is calibrated (= the yellow LED time during startup or after pressing High) and nothing in his duct configuration or ventils is changed afterwards.  \nDefault: 215m³/h";
        /// <summary>
        /// Defaults differ by valve kind: sensorless 25 m³/h, CO2 75 or 30 m³/h, humidity 50 m³/h.
        /// The typical room values are the same in each text.
        /// </summary>
        public const string descr_flowSensorless = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 25m³/h";
        public const string descr_flowCo2 = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 75m³/h or 30m³/h";
        public const string descr_flowRh = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 50m³/h";
        /// <summary>
        /// The generic text has no single default and lists the room values as its defaults
        /// instead.
        /// </summary>
        public const string descr_flowGeneric = "Maximum capacity of the component in his zone.  \nDefault values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h";
        public const string name_maxFanPercentage = "Maximum percentage of fanspeed (%)";
        /// <summary>
        /// This percentage caps the fan when automatic calibration is absent or has failed. 68% is
        /// the default written here.
        /// </summary>
        public const string descr_maxFanPercentage = "Maximum percentage of fanspeed when there is no automatic calibration (NornetixBox Silent) or automatic calibration has failed.\nDefault: 68%";
        public const string name_button1 = "Manual button 1 level (%)";
        /// <summary>
        /// The three manual buttons default to 10%, 50% and 100%, so each button sets a higher
        /// level than the one before.
        /// </summary>
        public const string descr_button1 = "Manual ventilation extract level of button 1.\nDefault: 10%";
        public const string name_button2 = "Manual button 2 level (%)";
        public const string descr_button2 = "Manual ventilation extract level of button 2.\nDefault: 50%";
        public const string name_button3 = "Manual button 3 level (%)";
        public const string descr_button3 = "Manual ventilation extract level of button 3.\nDefault: 100%";
        public const string name_manTime = "Manual time (min)";
        /// <summary>
        /// The manual time is in minutes. The 480-minute default is 8 hours, against 15 minutes in
        /// the other case.
        /// </summary>
        public const string descr_manTime = "Time before the Manual mode returns to Auto mode.\nDefault: 15 min or 480 min (in NornetixTronic)";
        public const string name_sensorVisualisationLevel = "Sensor visualisation level (%)";
        /// <summary>
        /// A level of 0% switches the visualisation off, so 0 does not act as a threshold that any
        /// request would exceed.
        /// </summary>
        public const string descr_sensorVisualisationLevel = "The AUTO button color turns into the sensor color (CO2 = Purple, Humidity = Blue) when the sensor request value for this zone is higher than the Sensor Visualisation level.  A Sensor Visualisation level of 0% is OFF.\nDefault: 0%";
        /// <summary>
        /// The text describes three behaviours: disabled, 'On input' (blink only when pressed) and
        /// 'Automatic' (shown continuously).
        /// </summary>
        public const string descr_nodeConfigUserControllerErrorMode = "When not disabled, the UserController can visualize when the ventilation system has an error. When 'On input', the User Controller blinks only when pressed, when 'Automatic', the LED will continuously show the warning/error.";

        public const string name_frostProtectHeaterAllowed = "Heater allowed";
        /// <summary>
        /// The heater is only used where one is present, as the '(if available)' in the text
        /// states. The default is ON.
        /// </summary>
        public const string descr_frostProtectHeaterAllowed = "Make use of the internal heater (if available) for the frostprotection.\nDefault: ON";
        public const string descr_FrostProtectPassiveHouseEnable = "Passive House mode enabled.\nDefault: OFF";
        /// <summary>
        /// The passive house settings are in three units: °C for the minimum supply temperature and
        /// hours for the holdoff (8 h) and reoccurrence (1 h) times.
        /// </summary>
        public const string descr_FrostProtectPassiveHouseTempSupMin = "Minimum SUP temperature.\nDefault: 5°C";
        public const string descr_FrostProtectPassiveHouseHoldOffTime = "Holdoff time.\nDefault: 8h";
        public const string descr_FrostProtectPassiveHouseReoccurenceTime = "Reoccurence time.\nDefault: 1h";

        public const string name_bypassMode = "Mode";
        /// <summary>
        /// The bypass mode and its adaptive control are separate settings, with defaults Automatic
        /// and ON.
        /// </summary>
        public const string descr_bypassMode = "Set the mode of the bypass valve.\nDefault: Automatic";
        public const string name_bypassAdaptiveControl = "Adaptive control active";
        public const string descr_bypassAdaptiveControl = "Activate the adaptive control of the bypass valve.\nDefault: ON";

        /// <summary>
        /// The filter lifetime default is given in months (6).
        /// </summary>
        public const string descr_FilterLifeTime = "Change the filter lifetime notification.\nDefault: 6 months";

        /// <summary>
        /// The category_ strings in this class group the name and description pairs: Ventilation,
        /// Sensor, Extern, Switch and Actuator.
        /// </summary>
        public const string category_sensor = "Sensor";
        public const string name_temp = "Temperature (°C)";
        public const string descr_temp = "Temperature value, measured in the airflow.";
        public const string name_co2 = "CO2 (ppm)";
        public const string descr_co2 = "CO2 value, measured in the airflow.";
        public const string name_rh = "RH (%)";
        public const string descr_rh = "RH value, measured in the airflow.";
        /// <summary>
        /// PWM IN is given as a percentage here, while the value, period and duty-cycle labels
        /// below name the raw signal parts.
        /// </summary>
        public const string name_pwmIn = "PWM IN (%)";
        public const string descr_pwmIn = "The value of the PWM signal at the PWM-IN port.";
        public const string name_fanSpeed = "Fan speed (rpm)";
        public const string name_pwmInValue = "PWM IN value";
        public const string name_pwmInPeriod = "PWM IN period";
        public const string name_pwmInDuty = "PWM IN duty-cycle";
        /// <summary>
        /// The three temperature labels below name separate measuring points: outside air,
        /// heatstrip and incoming air, all in °C.
        /// </summary>
        public const string name_tempOutside = "Temperature outside air (°C)";
        public const string name_tempHeatstrip = "Temperature heatstrip (°C)";
        public const string name_tempIncoming = "Temperature incoming air (°C)";

        public const string name_co2Setp = "CO2 setpoint (ppm)";
        /// <summary>
        /// The setpoint is an upper target: the algorithm acts to keep CO2 below it. Default 800
        /// ppm.
        /// </summary>
        public const string descr_co2Setp = "The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm";
        public const string name_co2Algoritme = "CO2 algoritme";
        /// <summary>
        /// The CO2 algorithm has two uses, toilet detection or general air quality, and its default
        /// depends on the valve.
        /// </summary>
        public const string descr_co2Algoritme = "CO2 used as a toilet detection or as the standard air quality detection (at every other room).   \nDefault: Dependend on valve";
        public const string name_rhSetp = "RH setpoint (%)";
        /// <summary>
        /// As with CO2, the RH setpoint is a ceiling to stay under. Default 60%.
        /// </summary>
        public const string descr_rhSetp = "The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%";
        public const string name_rhDelta = "RH delta";
        /// <summary>
        /// RH delta reacts to a rise in humidity rather than to a level. 0 is OFF.
        /// </summary>
        public const string descr_rhDelta = "An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)";
        public const string name_tempDep = "Temperature dependent";
        /// <summary>
        /// 1 is ON here, matching the 1 of descr_CentralHumCtrlEnabled below.
        /// </summary>
        public const string descr_tempDep = "The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)";
        public const string descr_CentralHumCtrlEnabled = "Enable the on-board humidity sensor ventilation control. \nDefault: ON (1)";

        public const string category_extern = "Extern";
        public const string name_modBusAddress = "ModBus address";
        /// <summary>
        /// ModBus addresses run from 1 to 99 per this text, so 0 is outside the described range.
        /// </summary>
        public const string descr_modbusAddress = "Change the ModBus address (1-99).\nDefault: 1";
        public const string name_modBusOffset = "ModBus parameter address offset (first register)";
        /// <summary>
        /// Worked offset from the text: with an offset of 1, ModBus parameter 33 is reached at
        /// register 34.
        /// </summary>
        public const string descr_modbusOffset = "The first address of ModBus' read- and write-parameters.  In the standard ModBus implementation specification, the first readable register address is 1; but in many practical implementations, the first register address is 0.  This option changes this first address, which leads in an offset for the following addresses (e.g. ModBus parameter '33' => '34').  \nDefault: 0";
        /// <summary>
        /// Speed, parity and stop bits default to 9600 bps, None and 1.
        /// </summary>
        public const string descr_modbusSpeed = "Change the default speed of ModBus.\nDefault: 9600 bps";
        public const string descr_modbusParity = "Change the default parity of ModBus.\nDefault: None";
        public const string descr_modbusStopbit = "Change the number of stopbits of ModBus.\nDefault: 1";

        public const string category_switch = "Switch";
        public const string name_switchMode = "Switch mode";
        /// <summary>
        /// The switch mode has three uses, and Presence is the default.
        /// </summary>
        public const string descr_switchMode = "Indicates what the use is for the switching contact: Overrule, Heat pump or Presence (Toilet detection).  \nDefault: Presence";
        public const string name_switchValue = "Switch value (% or m³h)";
        /// <summary>
        /// The unit follows the Switch mode: percent for Overrule and Presence (up to 255 on
        /// Overrule), and m³/h for Heat pump (up to 250).
        /// </summary>
        public const string descr_switchValue = "This is the value to which the ventilation level rises when the switch sensor is activated.  \nWhen Switch Mode is Overrule or Prescence, the value is in percent. On Overrule, the maximum value can be higher than 100%, with a maximum of 255 (=> MAXIMUM of fan). \nWhen Switch Mode is Heatpump, the value is in m³/h with a maximum value of 250m³/h.  \nDefault: 100% or 150m³/h";
        public const string name_switchOverrun = "Switch overrun time (min)";
        /// <summary>
        /// After presence is detected, extraction goes on for the overrun time. Default 30 minutes.
        /// </summary>
        public const string descr_switchOverrun = "When a presence detection has happened, the NornetixBox will continue to exhaust for a certain amount of time. \nDefault: 30 minutes";

        public const string category_actuator = "Actuator";
        /// <summary>
        /// The label reads 'Hybride value' with its spelling as it stands.
        /// </summary>
        public const string name_hybridValue = "Hybride value (%)";
        /// <summary>
        /// Worked split for 50%: ventilation from 0 to 50% drives the 2/3-point output over its
        /// full 0-100%, and ventilation from 50 to 100% uses the PWM output.
        /// </summary>
        public const string descr_hybridValue = "This value gives the balance between 2/3point output and PWM output. 0% indicates only the 2/3point output is used, 100% takes care only the PWM output is used.  50% let's the output of 2/3point from 0% to 100% between 0% and 50% of ventilation, from 50% till 100% ventilation, the PWM output is used.  \nDefault: 0%";
        public const string name_range = "Range (s)";
        /// <summary>
        /// Positions are a share of the range time. With the 130 s default, 50% corresponds to 65 s
        /// of travel and 25% to 32.5 s.
        /// </summary>
        public const string descr_range = "The time between completely open and closed.  This value calculates the positions between by the percentage of the range-time.  \nDefault: 130s (DGC105: 130s, NV slag 200: 36s, NV slag 300: 50s)";
        public const string name_actType = "Type";
        /// <summary>
        /// The actuator's purpose defaults to Input.
        /// </summary>
        public const string descr_actType = "Sets the purpose of the Actuator.  \nDefault: Input";
        /// <summary>
        /// Holding the signal at 0% or 100% keeps pushing against the end stop, per the text.
        /// Default ON.
        /// </summary>
        public const string descr_actKeepPoweredAtEnd = "When the output is 0% or 100%, the corresponding signal stays on to make sure the actuator is definitely closed or open.\nDefault: ON";
        /// <summary>
        /// The actuator's two-wire output mode has the same default, 'PWM (10V)', as the fan output
        /// in descr_FanOutputAsPwm.
        /// </summary>
        public const string descr_actOutputAsPwm = "Output mode of the 2-wire. \nDefault: 'PWM (10V)'";

        /// <summary>
        /// With DHCP ON, the three static address settings below are ignored, so editing them has
        /// no effect until DHCP is OFF.
        /// </summary>
        public const string descr_tcpIpDhcpActive = "When DHCP is ON, the NornetixBox will receive network configuration (IP-address, Default gateway, Networkmask) by the network router.  The static addresses will be ignored.\nDefault: ON";
        /// <summary>
        /// Each static address text asks for dotted four-part form. The format is only described
        /// here and not checked.
        /// </summary>
        public const string descr_tcpIpStaticIpAddress = "Change the static IP-address.  This is only used when DHCP is switched OFF.  A correct IP-address structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 192.168.100.150";
        public const string descr_tcpIpStaticDefaultGateway = "Change the static Default Gateway.  This is only used when DHCP is switched OFF.  A correct Default Gateway structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 192.168.100.1";
        public const string descr_tcpIpStaticNetworkMask = "Change the static Network Mask.  This is only used when DHCP is switched OFF.  A correct Network Mask structure must be provided: 'xxx.xxx.xxx.xxx'.\nDefault: 255.255.255.0";
        /// <summary>
        /// The hostname number is padded to three digits in the browse name: 1 becomes 001 and 42
        /// becomes 042.
        /// </summary>
        public const string descr_TcpIpHostnameNumber = "The Hostname number can be used to be able to browse to your NornetixBox.  When surfing to http://nornetixXXX.local (with XXX = Hostname number), you are able to see the webinterface of the NornetixBox.  The XXX of the browse address is always 3 digits, so if the default '1' is the Hostname number, this is added with 2 zeros (XXX => 001).\nDefault: 1 (http://nornetix001.local)";

        /// <summary>
        /// The installation type defaults to 'No config'.
        /// </summary>
        public const string descr_HeatingCtrlInstallationType = "HeatPump Installation type. \nDefault: No config";

        /// <summary>
        /// The CV pump keeps running 60 minutes after demand ends by default.
        /// </summary>
        public const string descr_CVPumpControlOverrunTime = "CV pump overrun time.\nDefault: 60 minutes";

        /// <summary>
        /// ON uses only time, while automatic also uses temperature and CO2. OFF is the default.
        /// </summary>
        public const string descr_VentCoolMode = "Ventilative Cooling can cool down the building by using natural high flow of air.  This algorithm uses the inside and outside temperature, in combination with CO2 and time.  When this setting is ON, only time is used; when this setting is automatic, the temperature en CO2 is used.\nDefault: OFF";
        /// <summary>
        /// With the defaults 22:00 to 6:00, the window crosses midnight and lasts 8 hours. The stop
        /// time is earlier in the day than the start, so a plain 'start &lt; now &lt; stop' test
        /// never holds for it.
        /// </summary>
        public const string descr_VentCoolStartTime = "Time when the Ventilative Cooling will be activated.\nDefault: 22:00";
        public const string descr_VentCoolStopTime = "Time when the Ventilative Cooling will be deactivated.\nDefault: 6:00";
        /// <summary>
        /// One enable flag per weekday, each defaulting to OFF, so ventilative cooling is off on
        /// every day until days are chosen.
        /// </summary>
        public const string descr_VentCoolActiveOnMonday = "Enable Ventilative Cooling on monday.\nDefault: OFF";
        public const string descr_VentCoolActiveOnTuesday = "Enable Ventilative Cooling on tuesday\nDefault: OFF";
        public const string descr_VentCoolActiveOnWednesday = "Enable Ventilative Cooling on wednesday\nDefault: OFF";
        public const string descr_VentCoolActiveOnThursday = "Enable Ventilative Cooling on thursday\nDefault: OFF";
        public const string descr_VentCoolActiveOnFriday = "Enable Ventilative Cooling on friday\nDefault: OFF";
        public const string descr_VentCoolActiveOnSaturday = "Enable Ventilative Cooling on saturday\nDefault: OFF";
        public const string descr_VentCoolActiveOnSunday = "Enable Ventilative Cooling on sunday\nDefault: OFF";
        /// <summary>
        /// Above 11 m/s, ventilative cooling is disabled. The switch below shows how the stored
        /// value is scaled.
        /// </summary>
        public const string descr_VentCoolMaxWindSpeed = "The maximum windspeed where Ventilative cooling can be active.  When the windspeed is higher, the ventilative cooling will be disabled for protection.\nDefault: 11 m/s";
        public const string descr_NightBoostActive = "NightBoost/Passive cooling is a function where the ventilation will also be controlled by the room temperature.  When the temperature is above the start temperature, the ventilation level will rise. \nDefault: OFF";
        /// <summary>
        /// 24°C is the start temperature. NightBoost acts only above it.
        /// </summary>
        public const string descr_NightBoostTemperatureSetpoint = "When the room temperature is above this temperature, the NightBoost/Passive cooling will be active.\nDefault: 24°C";
        /// <summary>
        /// The NightBoost window of 1:00 to 6:00 lies within one day and lasts 5 hours, unlike the
        /// ventilative cooling window.
        /// </summary>
        public const string descr_NightBoostStartTime = "Time when the NightBoost/Passive cooling will be activated.\nDefault: 1:00";
        public const string descr_NightBoostStopTime = "Time when the NightBoost/Passive cooling will be deactivated.\nDefault: 6:00";
        /// <summary>
        /// With May to September as defaults, the active period is five months.
        /// </summary>
        public const string descr_NightBoostStartMonth = "Start month for the period when the NightBoost/Passive cooling will be active.\nDefault: May";
        public const string descr_NightBoostStopMonth = "End month for the period when the NightBoost/Passive cooling will be active.\nDefault: September";
        /// <summary>
        /// This is a cap on extraction while NightBoost is active. Default 100%.
        /// </summary>
        public const string descr_NightBoostCutoffRequest = "The maximum percentage of ventilation the NornetixBox is extracting when NightBoost/Passive cooling is active.\nDefault: 100%";
        /// <summary>
        /// With this OFF, the box skips its startup autocalibration.
        /// </summary>
        public const string descr_FanAutoCalibrationActive = "Autocalibration of the NornetixBox.  If this setting is OFF, the NornetixBox will not autocalibrate on startup.\nDefault: ON";
        /// <summary>
        /// This 62% cap applies to the Silent box, and to the Focus box when its autocalibration
        /// has failed.
        /// </summary>
        public const string descr_FanMaximumHighLevelOnSilentBox = "Maximum ventilation percentage of the fan in the NornetixBox Silent.  When autocalibration of the NornetixBox Focus is failed, this maximum percentage is also used on the NornetixBox Focus.\nDefault: 62%";
        /// <summary>
        /// Mapping maximum on button 2 moves boost to button 3. The default maps maximum on button
        /// 3.
        /// </summary>
        public const string descr_FanCalibrationOnManual2Active = "The maximum ventilation level of the NornetixBox is mapped on button 2 or 3 of the user controller.  \nWhen for example the maximum level is mapped on 'Manual button 2', the NornetixBox will exhaust the maximum ventilation (High level) when button 2 is pressed and will go in a boost mode when 3 is pressed.   \nDefault: 'Manual button 3'";
        /// <summary>
        /// The default is 'Ground bound'.
        /// </summary>
        public const string descr_FanGroundBoundActive = "Type of building where the NornetixBox is installed.  \nGroundbound: Normal house with it's own ground.  \nNot ground bound: Appartment or flat where multiple 'houses' are build on top of each other. w\nDefault: 'Ground bound'";
        /// <summary>
        /// The head count defaults to 4 persons.
        /// </summary>
        public const string descr_FanGroundBoundHeadCount = "The number of persons\nDefault: '4 persons'";
        public const string descr_FanCurve = "The fan used in the NornetixBox.  Before august 2015, a fan with a different reaction on the control signal is used in comparison with the fan after august 2015.  Both fans have the same specifications.  \nDefault: 'New fan (post aug 2015)'";
        /// <summary>
        /// The fan output defaults to 'PWM (10V)'.
        /// </summary>
        public const string descr_FanOutputAsPwm = "Output mode to control the fan. \nDefault: 'PWM (10V)'";
        /// <summary>
        /// The calibration fan speed is in rpm.
        /// </summary>
        public const string descr_RenoFanSpeedCalib = "Fanspeed for calibration (in rpm)";
        /// <summary>
        /// After a change, the network has to be refreshed before a new node can appear.
        /// </summary>
        public const string descr_WeatherStationConfiguration = "Select external temperature sensor for a better temperature measurement.\nRefresh network after changing this setting to see the new node, if available.  \nDefault: 'None'";
        /// <summary>
        /// Values from 0 to 100 are percentages, while 255 is the value for back to automatic and
        /// is not a level.
        /// </summary>
        public const string descr_NodeParaOverrule = "Possibility to overrule components.  When calibration is success, the overrule value controls the ventilation level.  When calibration is failed, the overrule value controls the absolute fan level.  To overrule, use a value between 0% and 100%, 255 is back to automatic. \nDefault: 255";
        /// <summary>
        /// The minimum is in rpm (400) and the maximum in percent (100), so the two limits are in
        /// different units.
        /// </summary>
        public const string descr_FanAbsoluteMinimumFanspeed = "Absolute minimum fan speed in rounds per minute.  \nDefault: 400rpm";
        public const string descr_FanAbsoluteMaximumFanspeed = "Absolute maximum fan speed in percentage.  \nDefault: 100%";
        public const string descr_FanKvalueLekBox = "Resistance/leak of NornetixBox";
        public const string descr_FanKvalueLekValve = "Resistance/leak of Valve";
        public const string descr_FanKvalueLekFraction = "Resistance/leak fraction";
        public const string descr_FanPwmVoltage = "Voltage of the output. \nDefault: 10V";
        public const string descr_FanPwmFrequency = "Frequency of the output. \nDefault: 2000Hz";
        /// <summary>
        /// The balance threshold is a 10% hysteresis. The range runs from 16°C (low) to 24°C
        /// (high).
        /// </summary>
        public const string descr_VentCtrlBalanceTreshold = "Hysteresis treshold of the temperature dependent algorithm.  \nDefault: 10%";
        public const string descr_VentCtrlTemperatureLow = "Lower range of the temperature dependent algorithm.  \nDefault: 16°C";
        public const string descr_VentCtrlTemperatureHigh = "Upper range of the temperature dependent algorithm.  \nDefault: 24°C";
        /// <summary>
        /// Step counts differ by model: 3000 for Max/Top60 and 5000 for Top50.
        /// </summary>
        public const string descr_NodeParaMotionMaximumMotorSteps = "Maximum motor steps for opening grating unit. \nDefault Max/Top60: 3000; Top50: 5000";
        public const string descr_NodeParaMotionHomingDirection = "Direction of the motor rotation when homing (relative to open direction).  \nDefault: Max/Top50/Top60: 0";
        /// <summary>
        /// The open direction is 1 only for Top60, while homing is 0 for all three models.
        /// </summary>
        public const string descr_NodeParaMotionOpenDirection = "Direction of the motor rotation to open the grating unit.  \nDefault: Max/Top50: 0; Top60: 1";
        /// <summary>
        /// Both Clima temperatures default to 12°C.
        /// </summary>
        public const string descr_NodeParaClimaIncomingTemperatureRequest = "Request temperature for incoming air in Clima algorithm.  \nDefault: 12°C";
        public const string descr_NodeParaClimaExternalTemperatureTrigger = "Trigger temperature for the Clima algorithm to activate.  \nDefault: 12°C";
        /// <summary>
        /// The text marks High as not recommended and gives Standard as the default.
        /// </summary>
        public const string descr_CommDllSetRegPower = "RF output power.  High (0xC0) is NOT RECOMMENDED!  \nDefault: Standard (0xC1)";
        /// <summary>
        /// The code is exactly 9 digits and may begin with zeros. Changing it restarts the
        /// calibration.
        /// </summary>
        public const string descr_FanCalibByCode = "Calibrate by code, This can be used to calibrate a NornetixBox with a calibration code from a similar building.  The code must be 9 digits long.\nChanging this code restarts the calibration.  Please wait for the calibration to finish.  \nDefault: 000000000";
        public const string descr_FanQzone1Max = "Flow of zone 1";
        public const string descr_FanQzone2Max = "Flow of zone 2";
        public const string descr_FanPzone1Max = "Pressure of zone 1";
        public const string descr_FanPzone2Max = "Pressure of zone 2";
        public const string descr_FanPinMax = "Pressure In";
        public const string descr_FanPoutMax = "Pressure Out";
        public const string descr_FanQoutMax = "Flow out";
        /// <summary>
        /// The comfort temperature is 21.5°C for both zones. The switch below shows the tenths
        /// scaling.
        /// </summary>
        public const string descr_InitialSettingsComfortTemperature_Z1 = "Comfort temperature zone 1.  \nDefault: 21.5°C";
        public const string descr_InitialSettingsComfortTemperature_Z2 = "Comfort temperature zone 2.  \nDefault: 21.5°C";
        /// <summary>
        /// This display option defaults to True.
        /// </summary>
        public const string descr_InitialSettingsUserControlOnMainScreen = "Show User Controller on NornetixBox display.  \nDefault: True";

        /// <summary>
        /// Get the correct name or description of a component
        /// </summary>
        /// <param name="descr">Element that has to be translated</param>
        public static string ToText(Enum descr)
        {
            // The runtime name of a nested enum has the form 'Namespace.Outer+Inner', so the part
            // after the first '+' is the bare enum name. For example, ViewType.Calibration gives
            // 'WeldaVo.Constants_DNT+ViewType', which yields the type 'ViewType' and the lookup
            // key 'ViewType_Calibration'. An enum declared outside any class has no '+' in its
            // type name, so index 1 does not exist and this line throws IndexOutOfRangeException.
            // For an enum nested two levels deep, the middle type name is taken, not the enum's
            // own. A value with no member, such as (ViewType)99, has '99' as its ToString text, so
            // the key becomes 'ViewType_99'.
            string rtnVal = ToText(descr.GetType().ToString().Split('+')[1], descr.ToString());
            // The string overload already falls back to the member name when no resource exists.
            // An empty result here can therefore only come from a resource whose text is empty,
            // and the member name is shown instead of a blank label.
            if (rtnVal == "")
            {
                // Falling back here gives the member name for a defined value, or the number as
                // text for an undefined one.
                return descr.ToString();
            }
            else
            {
                // This is either a non-empty resource text or the member name passed through from
                // the string overload.
                return rtnVal;
            }
        }
        /// <summary>
        /// Get the correct name or description of a component
        /// </summary>
        /// <param name="type">Type of the enum</param>
        /// <param name="description">String that has to be translated</param>
        public static string ToText(string type, string description)
        {
            // The lookup key is the type name, an underscore and the member text, e.g.
            // 'GuiMode_OfflineNoFile'. ResourceManager.GetString uses the current UI culture and
            // returns null for a key that is not in the resources. That null is replaced by the
            // untranslated text below, so for a non-null description this method never returns
            // null. Renaming an enum type or member changes the key, and the translation is then
            // silently no longer found.
            string rtnVal = Strings.ResourceManager.GetString(type + "_" + description);

            // Only null triggers the fallback. An empty resource text is handed back as it is,
            // which is why the enum overload makes its own check for "".
            if (rtnVal == null)
            {
                // With no resource for 'GuiMode_Default', for example, the caller gets 'Default'
                // back unchanged.
                return description;
            }
            else
            {
                // The resource text is returned as it is, with no trimming or formatting.
                return rtnVal;
            }
        }

        /// <summary>
        /// Fills a PropertyGrid with the settings from 1 node. If there are no settings, an empty PropertyGrid is returned.
        /// </summary>
        /// <param name="nodeNumber">Nodenumber of node</param>
        /// <param name="userSettings">Usersettings of the node</param>
        /// <returns>PropertyGrid named p_pga</returns>
        public static PropertyGridClass UserSettingsPg(int nodeNumber, Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> userSettings)
        {
            // This stays null when userSettings is null or has no entries, and null is then what
            // the method returns, not an empty grid. Callers must check for null before using the
            // result.
            PropertyGridClass p_pga = null;
            // The null test must come first, because reading Count on a null dictionary throws.
            // Count counts groups, not rows, so a dictionary whose groups are all empty passes and
            // yields a grid with nothing visible.
            if (userSettings != null && userSettings.Count != 0)
            {
                // The grid is created with the node number only after the checks pass, so no grid
                // exists for empty input.
                p_pga = new PropertyGridClass(nodeNumber);
                // Visibility is reset before the loop, and each case below marks only its own
                // parameter. What is shown therefore follows the rows present in userSettings for
                // this node.
                p_pga.ClearAllParameterVisible();
                // The outer key (SettingType) only groups rows, and nothing below reads it. A
                // setting that appears in more than one group is assigned once per occurrence, and
                // the last one enumerated wins. Dictionary does not guarantee its enumeration
                // order, so which one that is cannot be relied on.
                foreach (var pair in userSettings)
                {
                    // Dispatch uses row.setting, not pairInPair.Key; the key is only used in the
                    // error text. If the two ever differ, the value lands under row.setting's
                    // parameter.
                    foreach (var pairInPair in pair.Value)
                    {
                        // Each row has its own try, so one bad row shows a dialog and the loop
                        // continues with the next row. The grid is still returned with every row
                        // that succeeded. The property is assigned before SetParameterVisible, so
                        // a row that throws during conversion is never marked visible by this
                        // method.
                        try
                        {
                            // A row has a setting, a numeric value and a text valueString. Only
                            // the three static IP cases and the calibration code read valueString;
                            // all other cases read value.
                            Constants.ConfigRow row = pairInPair.Value;
                            // A Setting without a case here falls through the switch with no
                            // effect: its value is not copied and its parameter is not marked
                            // visible. A new setting needs its own case here with a matching p_
                            // property. In every case, the name passed to SetParameterVisible is
                            // the property name without the 'p_' prefix, and the two must be kept
                            // in step.
                            switch (row.setting)
                            {
                                // Minimum and maximum arrive as separate rows and are copied
                                // independently. With the described defaults, the pair is 10 and
                                // 100.
                                case Constants.Setting.NodeConfigAutomaticMinimum:
                                    p_pga.p_NodeConfigAutomaticMinimum = row.value;
                                    p_pga.SetParameterVisible("NodeConfigAutomaticMinimum");
                                    break;
                                // A node that reports only one of the two gets only that parameter
                                // shown, because visibility is set row by row.
                                case Constants.Setting.NodeConfigAutomaticMaximum:
                                    p_pga.p_NodeConfigAutomaticMaximum = row.value;
                                    p_pga.SetParameterVisible("NodeConfigAutomaticMaximum");
                                    break;
                                // The value is copied raw. Per descr_flow0, 0 means the capacity
                                // is determined automatically, so 0 is a valid setting, not a
                                // missing one.
                                case Constants.Setting.NodeConfigMaximumFlow:
                                    p_pga.p_NodeConfigMaximumFlow = row.value;
                                    p_pga.SetParameterVisible("NodeConfigMaximumFlow");
                                    break;
                                // The button levels are copied as percentages. With the defaults,
                                // buttons 1, 2 and 3 show 10, 50 and 100.
                                case Constants.Setting.NodeConfigManualButton1:
                                    p_pga.p_NodeConfigManualButton1 = row.value;
                                    p_pga.SetParameterVisible("NodeConfigManualButton1");
                                    break;
                                case Constants.Setting.NodeConfigManualButton2:
                                    p_pga.p_NodeConfigManualButton2 = row.value;
                                    p_pga.SetParameterVisible("NodeConfigManualButton2");
                                    break;
                                case Constants.Setting.NodeConfigManualButton3:
                                    p_pga.p_NodeConfigManualButton3 = row.value;
                                    p_pga.SetParameterVisible("NodeConfigManualButton3");
                                    break;
                                // Manual time is copied in minutes without conversion, so the
                                // 480-minute default shows as 480, not as 8 hours.
                                case Constants.Setting.NodeConfigManualTime:
                                    p_pga.p_NodeConfigManualTime = row.value;
                                    p_pga.SetParameterVisible("NodeConfigManualTime");
                                    break;
                                // NodeConfigCo2Setpoint and SensorCtrlCo2Setpoint below are
                                // different settings with different grid parameters. A node
                                // reporting both shows both.
                                case Constants.Setting.NodeConfigCo2Setpoint:
                                    p_pga.p_NodeConfigCo2Setpoint = row.value;
                                    p_pga.SetParameterVisible("NodeConfigCo2Setpoint");
                                    break;
                                case Constants.Setting.NodeParaCo2Algoritme:
                                    // This is the pattern used for every enum-backed setting
                                    // below. Enum.GetName returns null when row.value is not a
                                    // defined member of the target enum, and Enum.Parse then
                                    // throws ArgumentNullException, which the catch below reports.
                                    // A device value with no matching member therefore shows an
                                    // error dialog and leaves the parameter hidden, instead of a
                                    // plain cast producing an undefined enum value. For example,
                                    // an enum that defines only 0 and 1 rejects a value of 2.
                                    p_pga.p_NodeParaCo2Algoritme = (PropertyGridClass.Co2Algoritmes)Enum.Parse(typeof(PropertyGridClass.Co2Algoritmes), Enum.GetName(typeof(PropertyGridClass.Co2Algoritmes), row.value));
                                    p_pga.SetParameterVisible("NodeParaCo2Algoritme");
                                    break;
                                // The RH setpoint is copied raw. By the description, the default
                                // shows as 60.
                                case Constants.Setting.NodeConfigRhSetpoint:
                                    p_pga.p_NodeConfigRhSetpoint = row.value;
                                    p_pga.SetParameterVisible("NodeConfigRhSetpoint");
                                    break;
                                // RhDelta goes through OnOffModes. By descr_rhDelta, 0 stands for
                                // OFF.
                                case Constants.Setting.NodeConfigRhDelta:
                                    p_pga.p_NodeConfigRhDelta = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigRhDelta");
                                    break;
                                // TemperatureDependent also uses OnOffModes. By the description, 1
                                // stands for ON.
                                case Constants.Setting.NodeConfigTemperatureDependent:
                                    p_pga.p_NodeConfigTemperatureDependent = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigTemperatureDependent");
                                    break;
                                // The overrun is copied in minutes. The default shows as 30.
                                case Constants.Setting.NodeConfigSwitchSensorOverrunTime:
                                    p_pga.p_NodeConfigSwitchSensorOverrunTime = row.value;
                                    p_pga.SetParameterVisible("NodeConfigSwitchSensorOverrunTime");
                                    break;
                                case Constants.Setting.SensorCtrlCo2Setpoint:
                                    p_pga.p_SensorCtrlCo2Setpoint = row.value;
                                    p_pga.SetParameterVisible("SensorCtrlCo2Setpoint");
                                    break;
                                // The SensorCtrl RH cases mirror the NodeConfig ones above:
                                // setpoint raw, delta and temperature dependence through
                                // OnOffModes.
                                case Constants.Setting.SensorCtrlRhSetpoint:
                                    p_pga.p_SensorCtrlRhSetpoint = row.value;
                                    p_pga.SetParameterVisible("SensorCtrlRhSetpoint");
                                    break;
                                case Constants.Setting.SensorCtrlRhDelta:
                                    p_pga.p_SensorCtrlRhDelta = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("SensorCtrlRhDelta");
                                    break;
                                case Constants.Setting.SensorCtrlTemperatureDependent:
                                    p_pga.p_SensorCtrlTemperatureDependent = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("SensorCtrlTemperatureDependent");
                                    break;
                                // The address is copied raw. Nothing here holds it to the
                                // described 1 to 99.
                                case Constants.Setting.ModBusAddress:
                                    p_pga.p_ModBusAddress = row.value;
                                    p_pga.SetParameterVisible("ModBusAddress");
                                    break;
                                // The offset is held as an enum member, so only offsets that
                                // ModbusOffsetModes defines can appear. Any other code is
                                // rejected.
                                case Constants.Setting.ModBusOffset:
                                    p_pga.p_ModBusOffset = (PropertyGridClass.ModbusOffsetModes)Enum.Parse(typeof(PropertyGridClass.ModbusOffsetModes), Enum.GetName(typeof(PropertyGridClass.ModbusOffsetModes), row.value));
                                    p_pga.SetParameterVisible("ModBusOffset");
                                    break;
                                // The raw code must be a defined member of ModbusBaudRates. That
                                // enum decides which codes are accepted.
                                case Constants.Setting.ModBusSpeed:
                                    p_pga.p_ModBusSpeed = (PropertyGridClass.ModbusBaudRates)Enum.Parse(typeof(PropertyGridClass.ModbusBaudRates), Enum.GetName(typeof(PropertyGridClass.ModbusBaudRates), row.value));
                                    p_pga.SetParameterVisible("ModBusSpeed");
                                    break;
                                // Parity and stop bits follow the same lookup as the speed, each
                                // through its own enum.
                                case Constants.Setting.ModBusParity:
                                    p_pga.p_ModBusParity = (PropertyGridClass.ModbusParities)Enum.Parse(typeof(PropertyGridClass.ModbusParities), Enum.GetName(typeof(PropertyGridClass.ModbusParities), row.value));
                                    p_pga.SetParameterVisible("ModBusParity");
                                    break;
                                case Constants.Setting.ModBusStopbit:
                                    p_pga.p_ModBusStopbit = (PropertyGridClass.ModbusStopbits)Enum.Parse(typeof(PropertyGridClass.ModbusStopbits), Enum.GetName(typeof(PropertyGridClass.ModbusStopbits), row.value));
                                    p_pga.SetParameterVisible("ModBusStopbit");
                                    break;
                                // Mode and value are separate rows and are converted on their own.
                                // The order in which they are enumerated does not change either
                                // result.
                                case Constants.Setting.NodeConfigSwitchSensorSwitchMode:
                                    p_pga.p_NodeConfigSwitchSensorSwitchMode = (PropertyGridClass.SwitchModes)Enum.Parse(typeof(PropertyGridClass.SwitchModes), Enum.GetName(typeof(PropertyGridClass.SwitchModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigSwitchSensorSwitchMode");
                                    break;
                                // The value is copied raw, and its unit depends on
                                // NodeConfigSwitchSensorSwitchMode: percent (up to 255 on
                                // Overrule) or m³/h for Heat pump (up to 250). No conversion
                                // happens here.
                                case Constants.Setting.NodeConfigSwitchSensorSwitchValue:
                                    p_pga.p_NodeConfigSwitchSensorSwitchValue = row.value;
                                    p_pga.SetParameterVisible("NodeConfigSwitchSensorSwitchValue");
                                    break;
                                // The range is copied in seconds. The described default shows as
                                // 130.
                                case Constants.Setting.NodeConfigActuatorRange:
                                    p_pga.p_NodeConfigActuatorRange = row.value;
                                    p_pga.SetParameterVisible("NodeConfigActuatorRange");
                                    break;
                                // The hybrid value is copied as a percentage from 0 to 100, with
                                // no split into its two outputs here.
                                case Constants.Setting.NodeConfigActuatorHybridValue:
                                    p_pga.p_NodeConfigActuatorHybridValue = row.value;
                                    p_pga.SetParameterVisible("NodeConfigActuatorHybridValue");
                                    break;
                                // The actuator type uses ActTypes. The described default is Input.
                                case Constants.Setting.NodeConfigActuatorType:
                                    p_pga.p_NodeConfigActuatorType = (PropertyGridClass.ActTypes)Enum.Parse(typeof(PropertyGridClass.ActTypes), Enum.GetName(typeof(PropertyGridClass.ActTypes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigActuatorType");
                                    break;
                                // Each weekday has its own row and grid parameter. The seven cases
                                // differ only in the day name, and a node that reports some days
                                // only shows those days.
                                case Constants.Setting.VentCoolActiveOnMonday:
                                    p_pga.p_VentCoolActiveOnMonday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnMonday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnTuesday:
                                    p_pga.p_VentCoolActiveOnTuesday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnTuesday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnWednesday:
                                    p_pga.p_VentCoolActiveOnWednesday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnWednesday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnThursday:
                                    p_pga.p_VentCoolActiveOnThursday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnThursday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnFriday:
                                    p_pga.p_VentCoolActiveOnFriday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnFriday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnSaturday:
                                    p_pga.p_VentCoolActiveOnSaturday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnSaturday");
                                    break;
                                case Constants.Setting.VentCoolActiveOnSunday:
                                    p_pga.p_VentCoolActiveOnSunday = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolActiveOnSunday");
                                    break;
                                // Start and stop times are separate rows, so nothing here relates
                                // them. With the described defaults of 22:00 and 6:00, the stop
                                // comes earlier in the day than the start.
                                case Constants.Setting.VentCoolStartTime:
                                    // The time is stored as minutes since midnight: 1320 becomes
                                    // 22 h 0 min (22:00), and 90 becomes 1:30. The value is not
                                    // range-checked, so 1500 gives a TimeSpan of 1 day 1 hour
                                    // rather than wrapping to 1:00.
                                    p_pga.p_VentCoolStartTime = new TimeSpan((int)(row.value / 60), (int)(row.value % 60), 0);
                                    p_pga.SetParameterVisible("VentCoolStartTime");
                                    break;
                                // The stop time uses the same conversion, so both ends of the
                                // window are TimeSpans of the same kind.
                                case Constants.Setting.VentCoolStopTime:
                                    // This uses the same minutes-since-midnight encoding as the
                                    // start time; 360 gives 6:00.
                                    p_pga.p_VentCoolStopTime = new TimeSpan((int)(row.value / 60), (int)(row.value % 60), 0);
                                    p_pga.SetParameterVisible("VentCoolStopTime");
                                    break;
                                case Constants.Setting.VentCoolMaxWindSpeed:
                                    // The wind speed is stored in tenths of m/s, so 110 becomes
                                    // 11.0 m/s. The cast to double comes before the division so
                                    // the fraction is kept; with integral division, 115 would
                                    // become 11 instead of 11.5.
                                    p_pga.p_VentCoolMaxWindSpeed = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("VentCoolMaxWindSpeed");
                                    break;
                                // VentCoolMode has three states (OFF, ON and automatic by the
                                // description), so it uses OnOffAutoModes rather than OnOffModes.
                                case Constants.Setting.VentCoolMode:
                                    p_pga.p_VentCoolMode = (PropertyGridClass.OnOffAutoModes)Enum.Parse(typeof(PropertyGridClass.OnOffAutoModes), Enum.GetName(typeof(PropertyGridClass.OnOffAutoModes), row.value));
                                    p_pga.SetParameterVisible("VentCoolMode");
                                    break;
                                // Months are looked up by number in PropertyGridClass.Months.
                                // Which number stands for which month is set by that enum, and a
                                // number outside it fails like any other enum row.
                                case Constants.Setting.NightBoostStartMonth:
                                    p_pga.p_NightBoostStartMonth = (PropertyGridClass.Months)Enum.Parse(typeof(PropertyGridClass.Months), Enum.GetName(typeof(PropertyGridClass.Months), row.value));
                                    p_pga.SetParameterVisible("NightBoostStartMonth");
                                    break;
                                // The stop month uses the same enum as the start month, so the two
                                // can be compared as members of one type.
                                case Constants.Setting.NightBoostStopMonth:
                                    p_pga.p_NightBoostStopMonth = (PropertyGridClass.Months)Enum.Parse(typeof(PropertyGridClass.Months), Enum.GetName(typeof(PropertyGridClass.Months), row.value));
                                    p_pga.SetParameterVisible("NightBoostStopMonth");
                                    break;
                                case Constants.Setting.NightBoostStartTime:
                                    // Minutes since midnight again: 60 gives 1:00.
                                    p_pga.p_NightBoostStartTime = new TimeSpan((int)(row.value / 60), (int)(row.value % 60), 0);
                                    p_pga.SetParameterVisible("NightBoostStartTime");
                                    break;
                                case Constants.Setting.NightBoostStopTime:
                                    // Minutes since midnight: 360 gives 6:00.
                                    p_pga.p_NightBoostStopTime = new TimeSpan((int)(row.value / 60), (int)(row.value % 60), 0);
                                    p_pga.SetParameterVisible("NightBoostStopTime");
                                    break;
                                // This setpoint is copied raw, unlike the DHW and CH temperatures
                                // further down, which are divided by 10. The described default
                                // shows as 24.
                                case Constants.Setting.NightBoostTemperatureSetpoint:
                                    p_pga.p_NightBoostTemperatureSetpoint = row.value;
                                    p_pga.SetParameterVisible("NightBoostTemperatureSetpoint");
                                    break;
                                case Constants.Setting.NightBoostActive:
                                    p_pga.p_NightBoostActive = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("NightBoostActive");
                                    break;
                                // The cutoff request is copied as a percentage. The default shows
                                // as 100.
                                case Constants.Setting.NightBoostCutoffRequest:
                                    p_pga.p_NightBoostCutoffRequest = row.value;
                                    p_pga.SetParameterVisible("NightBoostCutoffRequest");
                                    break;
                                // Auto calibration uses OnOffModes. The described default is ON.
                                case Constants.Setting.FanAutoCalibrationActive:
                                    p_pga.p_FanAutoCalibrationActive = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("FanAutoCalibrationActive");
                                    break;
                                // This percentage is copied raw. The described default shows as
                                // 62.
                                case Constants.Setting.FanMaximumHighLevelOnSilentBox:
                                    p_pga.p_FanMaximumHighLevelOnSilentBox = row.value;
                                    p_pga.SetParameterVisible("FanMaximumHighLevelOnSilentBox");
                                    break;
                                // CalibOnManual stores which manual button carries the maximum
                                // level. The described default is button 3.
                                case Constants.Setting.FanCalibrationOnManual2Active:
                                    p_pga.p_FanCalibrationOnManual2Active = (PropertyGridClass.CalibOnManual)Enum.Parse(typeof(PropertyGridClass.CalibOnManual), Enum.GetName(typeof(PropertyGridClass.CalibOnManual), row.value));
                                    p_pga.SetParameterVisible("FanCalibrationOnManual2Active");
                                    break;
                                // Ground binding and head count each have their own enum, so a row
                                // for one cannot be read with the other's members.
                                case Constants.Setting.FanGroundBoundActive:
                                    p_pga.p_FanGroundBoundActive = (PropertyGridClass.GroundBound)Enum.Parse(typeof(PropertyGridClass.GroundBound), Enum.GetName(typeof(PropertyGridClass.GroundBound), row.value));
                                    p_pga.SetParameterVisible("FanGroundBoundActive");
                                    break;
                                case Constants.Setting.FanGroundBoundHeadCount:
                                    p_pga.p_FanGroundBoundHeadCount = (PropertyGridClass.Headcount)Enum.Parse(typeof(PropertyGridClass.Headcount), Enum.GetName(typeof(PropertyGridClass.Headcount), row.value));
                                    p_pga.SetParameterVisible("FanGroundBoundHeadCount");
                                    break;
                                // The fan curve is held as an enum member, chosen from the models
                                // that Fancurve defines.
                                case Constants.Setting.FanCurve:
                                    p_pga.p_FanCurve = (PropertyGridClass.Fancurve)Enum.Parse(typeof(PropertyGridClass.Fancurve), Enum.GetName(typeof(PropertyGridClass.Fancurve), row.value));
                                    p_pga.SetParameterVisible("FanCurve");
                                    break;
                                // The output mode, voltage and frequency are separate rows. Only
                                // the mode goes through an enum.
                                case Constants.Setting.FanOutputAsPwm:
                                    p_pga.p_FanOutputAsPwm = (PropertyGridClass.PwmModes)Enum.Parse(typeof(PropertyGridClass.PwmModes), Enum.GetName(typeof(PropertyGridClass.PwmModes), row.value));
                                    p_pga.SetParameterVisible("FanOutputAsPwm");
                                    break;
                                // The voltage is copied raw, with no tenths scaling. The described
                                // default shows as 10.
                                case Constants.Setting.FanPwmVoltage:
                                    p_pga.p_FanPwmVoltage = row.value;
                                    p_pga.SetParameterVisible("FanPwmVoltage");
                                    break;
                                // The frequency is copied in hertz. The default shows as 2000.
                                case Constants.Setting.FanPwmFrequency:
                                    p_pga.p_FanPwmFrequency = row.value;
                                    p_pga.SetParameterVisible("FanPwmFrequency");
                                    break;
                                // The value is copied raw. Per descr_NodeParaOverrule, 0-100 is an
                                // overrule percentage and 255 means back to automatic, so 255
                                // appears in the grid as 255, not as a level.
                                case Constants.Setting.NodeParaOverrule:
                                    p_pga.p_NodeParaOverrule = row.value;
                                    p_pga.SetParameterVisible("NodeParaOverrule");
                                    break;
                                // The minimum is in rpm and the maximum (below) in percent. Both
                                // are copied raw, so 400 and 100 cannot be compared directly.
                                case Constants.Setting.FanAbsoluteMinimumFanspeed:
                                    p_pga.p_FanAbsoluteMinimumFanspeed = row.value;
                                    p_pga.SetParameterVisible("FanAbsoluteMinimumFanspeed");
                                    break;
                                // The three K values (box, valve, fraction) are copied raw. Their
                                // scale is not changed here.
                                case Constants.Setting.FanKvalueLekBox:
                                    p_pga.p_FanKvalueLekBox = row.value;
                                    p_pga.SetParameterVisible("FanKvalueLekBox");
                                    break;
                                case Constants.Setting.FanKvalueLekValve:
                                    p_pga.p_FanKvalueLekValve = row.value;
                                    p_pga.SetParameterVisible("FanKvalueLekValve");
                                    break;
                                case Constants.Setting.FanAbsoluteMaximumFanspeed:
                                    p_pga.p_FanAbsoluteMaximumFanspeed = row.value;
                                    p_pga.SetParameterVisible("FanAbsoluteMaximumFanspeed");
                                    break;
                                case Constants.Setting.FanKvalueLekFraction:
                                    p_pga.p_FanKvalueLekFraction = row.value;
                                    p_pga.SetParameterVisible("FanKvalueLekFraction");
                                    break;
                                // The balance threshold is copied as a percentage. The default
                                // shows as 10.
                                case Constants.Setting.VentCtrlBalanceTreshold:
                                    p_pga.p_VentCtrlBalanceTreshold = row.value;
                                    p_pga.SetParameterVisible("VentCtrlBalanceTreshold");
                                    break;
                                // This setting is copied raw, while the NodeConfig and SensorCtrl
                                // TemperatureDependent settings go through OnOffModes. A value
                                // outside 0 and 1 is shown here instead of being rejected.
                                case Constants.Setting.VentCtrlTemperatureDependend:
                                    p_pga.p_VentCtrlTemperatureDependend = row.value;
                                    p_pga.SetParameterVisible("VentCtrlTemperatureDependend");
                                    break;
                                // The low and high limits are copied with no division, unlike the
                                // tenths-based temperatures. The defaults show as 16 and 24.
                                case Constants.Setting.VentCtrlTemperatureLow:
                                    p_pga.p_VentCtrlTemperatureLow = row.value;
                                    p_pga.SetParameterVisible("VentCtrlTemperatureLow");
                                    break;
                                case Constants.Setting.VentCtrlTemperatureHigh:
                                    p_pga.p_VentCtrlTemperatureHigh = row.value;
                                    p_pga.SetParameterVisible("VentCtrlTemperatureHigh");
                                    break;
                                // The step count is copied raw. It is 3000 or 5000 by model, per
                                // the description.
                                case Constants.Setting.NodeParaMotionMaximumMotorSteps:
                                    p_pga.p_NodeParaMotionMaximumMotorSteps = row.value;
                                    p_pga.SetParameterVisible("NodeParaMotionMaximumMotorSteps");
                                    break;
                                // The directions are copied raw. The descriptions only give 0 and
                                // 1, but other numbers are shown as they come.
                                case Constants.Setting.NodeParaMotionHomingDirection:
                                    p_pga.p_NodeParaMotionHomingDirection = row.value;
                                    p_pga.SetParameterVisible("NodeParaMotionHomingDirection");
                                    break;
                                case Constants.Setting.NodeParaMotionOpenDirection:
                                    p_pga.p_NodeParaMotionOpenDirection = row.value;
                                    p_pga.SetParameterVisible("NodeParaMotionOpenDirection");
                                    break;
                                // The Clima temperatures are copied raw. Both defaults show as 12.
                                case Constants.Setting.NodeParaClimaIncomingTemperatureRequest:
                                    p_pga.p_NodeParaClimaIncomingTemperatureRequest = row.value;
                                    p_pga.SetParameterVisible("NodeParaClimaIncomingTemperatureRequest");
                                    break;
                                case Constants.Setting.NodeParaClimaExternalTemperatureTrigger:
                                    p_pga.p_NodeParaClimaExternalTemperatureTrigger = row.value;
                                    p_pga.SetParameterVisible("NodeParaClimaExternalTemperatureTrigger");
                                    break;
                                // Both RF power settings map through RfOutputMode, so they accept
                                // the same codes.
                                case Constants.Setting.NodeParaSetRegPower:
                                    p_pga.p_NodeParaSetRegPower = (PropertyGridClass.RfOutputMode)Enum.Parse(typeof(PropertyGridClass.RfOutputMode), Enum.GetName(typeof(PropertyGridClass.RfOutputMode), row.value));
                                    p_pga.SetParameterVisible("NodeParaSetRegPower");
                                    break;
                                case Constants.Setting.CommDllSetRegPower:
                                    p_pga.p_CommDllSetRegPower = (PropertyGridClass.RfOutputMode)Enum.Parse(typeof(PropertyGridClass.RfOutputMode), Enum.GetName(typeof(PropertyGridClass.RfOutputMode), row.value));
                                    p_pga.SetParameterVisible("CommDllSetRegPower");
                                    break;
                                // DHCP and the static addresses are separate rows. The grid shows
                                // the static values even when DHCP is on.
                                case Constants.Setting.TcpIpDhcpActive:
                                    p_pga.p_TcpIpDhcpActive = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("TcpIpDhcpActive");
                                    break;
                                case Constants.Setting.TcpIpStaticIpAddress:
                                    // IP settings come from valueString, not value. The text is
                                    // copied as is; the 'xxx.xxx.xxx.xxx' form is not checked
                                    // here.
                                    p_pga.p_TcpIpStaticIpAddress = row.valueString;
                                    p_pga.SetParameterVisible("TcpIpStaticIpAddress");
                                    break;
                                // The mask and the gateway are text copied as it stands, like the
                                // IP address.
                                case Constants.Setting.TcpIpStaticNetworkMask:
                                    p_pga.p_TcpIpStaticNetworkMask = row.valueString;
                                    p_pga.SetParameterVisible("TcpIpStaticNetworkMask");
                                    break;
                                case Constants.Setting.TcpIpStaticDefaultGateway:
                                    p_pga.p_TcpIpStaticDefaultGateway = row.valueString;
                                    p_pga.SetParameterVisible("TcpIpStaticDefaultGateway");
                                    break;
                                case Constants.Setting.TcpIpHostnameNumber:
                                    // The value is copied raw. The description pads it to three
                                    // digits in the browse name, so 1 is shown there as 001 and 42
                                    // as 042.
                                    p_pga.p_TcpIpHostnameNumber = row.value;
                                    p_pga.SetParameterVisible("TcpIpHostnameNumber");
                                    break;
                                // Keep-powered uses OnOffModes. The described default is ON.
                                case Constants.Setting.NodeConfigActuatorKeepPoweredAtEnd:
                                    p_pga.p_NodeConfigActuatorKeepPoweredAtEnd = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigActuatorKeepPoweredAtEnd");
                                    break;
                                // The actuator output mode uses the same PwmModes enum as the fan
                                // output.
                                case Constants.Setting.NodeConfigActuatorOutputAsPwm:
                                    p_pga.p_NodeConfigActuatorOutputAsPwm = (PropertyGridClass.PwmModes)Enum.Parse(typeof(PropertyGridClass.PwmModes), Enum.GetName(typeof(PropertyGridClass.PwmModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigActuatorOutputAsPwm");
                                    break;
                                // The frost protection flags are both OnOffModes. The described
                                // defaults are heater ON and passive house OFF.
                                case Constants.Setting.FrostProtectHeaterAllowed:
                                    p_pga.p_FrostProtectHeaterAllowed = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("FrostProtectHeaterAllowed");
                                    break;
                                case Constants.Setting.FrostProtectPassiveHouseEnable:
                                    p_pga.p_FrostProtectPassiveHouseEnable = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("FrostProtectPassiveHouseEnable");
                                    break;
                                // The adaptive control is on/off, but the bypass mode below has
                                // three states and uses OpenCloseAutoModes.
                                case Constants.Setting.BypassAdaptiveControl:
                                    p_pga.p_BypassAdaptiveControl = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("BypassAdaptiveControl");
                                    break;
                                case Constants.Setting.BypassMode:
                                    p_pga.p_BypassMode = (PropertyGridClass.OpenCloseAutoModes)Enum.Parse(typeof(PropertyGridClass.OpenCloseAutoModes), Enum.GetName(typeof(PropertyGridClass.OpenCloseAutoModes), row.value));
                                    p_pga.SetParameterVisible("BypassMode");
                                    break;
                                // The level is copied as a percentage. By the description, 0 turns
                                // the visualisation off rather than being a threshold.
                                case Constants.Setting.NodeConfigSensorVisualisationLevel:
                                    p_pga.p_NodeConfigSensorVisualisationLevel = row.value;
                                    p_pga.SetParameterVisible("NodeConfigSensorVisualisationLevel");
                                    break;
                                // DHW and CH demand modes share EcoDemandModes, so both accept the
                                // same codes.
                                case Constants.Setting.DHWDemandMode:
                                    p_pga.p_DHWDemandMode = (PropertyGridClass.EcoDemandModes)Enum.Parse(typeof(PropertyGridClass.EcoDemandModes), Enum.GetName(typeof(PropertyGridClass.EcoDemandModes), row.value));
                                    p_pga.SetParameterVisible("DHWDemandMode");
                                    break;
                                case Constants.Setting.DHWDemandEcoTemperature:
                                    // DHW demand temperatures are stored in tenths of a degree, so
                                    // 215 becomes 21.5. Casting before dividing keeps the decimal.
                                    p_pga.p_DHWDemandEcoTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("DHWDemandEcoTemperature");
                                    break;
                                // The boost, off and comfort temperatures use the same tenths
                                // scaling, so 650 would become 65.0.
                                case Constants.Setting.DHWDemandBoostTemperature:
                                    p_pga.p_DHWDemandBoostTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("DHWDemandBoostTemperature");
                                    break;
                                case Constants.Setting.DHWDemandOffTemperature:
                                    p_pga.p_DHWDemandOffTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("DHWDemandOffTemperature");
                                    break;
                                case Constants.Setting.DHWDemandComfortTemperature:
                                    p_pga.p_DHWDemandComfortTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("DHWDemandComfortTemperature");
                                    break;
                                // The CH mode uses the same enum as the DHW mode above.
                                case Constants.Setting.CHDemandMode:
                                    p_pga.p_CHDemandMode = (PropertyGridClass.EcoDemandModes)Enum.Parse(typeof(PropertyGridClass.EcoDemandModes), Enum.GetName(typeof(PropertyGridClass.EcoDemandModes), row.value));
                                    p_pga.SetParameterVisible("CHDemandMode");
                                    break;
                                case Constants.Setting.CHDemandHeatCurveMinusTen:
                                    // The heat curve points are also in tenths: 350 becomes 35.0
                                    // and 205 becomes 20.5.
                                    p_pga.p_CHDemandHeatCurveMinusTen = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("CHDemandHeatCurveMinusTen");
                                    break;
                                // The heat curve at plus twenty uses the same tenths scaling as
                                // the point at minus ten.
                                case Constants.Setting.CHDemandHeatCurvePlusTwenty:
                                    p_pga.p_CHDemandHeatCurvePlusTwenty = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("CHDemandHeatCurvePlusTwenty");
                                    break;
                                // The CH boost and off temperatures are also in tenths: 450
                                // becomes 45.0.
                                case Constants.Setting.CHDemandBoostTemperature:
                                    p_pga.p_CHDemandBoostTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("CHDemandBoostTemperature");
                                    break;
                                case Constants.Setting.CHDemandOffTemperature:
                                    p_pga.p_CHDemandOffTemperature = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("CHDemandOffTemperature");
                                    break;
                                case Constants.Setting.FanCalibByCode:
                                    // The calibration code is kept as text because it is 9 digits
                                    // and may start with zeros (default 000000000), which a
                                    // numeric value would drop.
                                    p_pga.p_FanCalibByCode = row.valueString;
                                    p_pga.SetParameterVisible("FanCalibByCode");
                                    break;
                                // The zone, in and out flow and pressure maxima are copied raw
                                // with no unit conversion.
                                case Constants.Setting.FanQzone1Max:
                                    p_pga.p_FanQzone1Max = row.value;
                                    p_pga.SetParameterVisible("FanQzone1Max");
                                    break;
                                case Constants.Setting.FanQzone2Max:
                                    p_pga.p_FanQzone2Max = row.value;
                                    p_pga.SetParameterVisible("FanQzone2Max");
                                    break;
                                case Constants.Setting.FanPzone1Max:
                                    p_pga.p_FanPzone1Max = row.value;
                                    p_pga.SetParameterVisible("FanPzone1Max");
                                    break;
                                case Constants.Setting.FanPzone2Max:
                                    p_pga.p_FanPzone2Max = row.value;
                                    p_pga.SetParameterVisible("FanPzone2Max");
                                    break;
                                case Constants.Setting.FanPinMax:
                                    p_pga.p_FanPinMax = row.value;
                                    p_pga.SetParameterVisible("FanPinMax");
                                    break;
                                case Constants.Setting.FanPoutMax:
                                    p_pga.p_FanPoutMax = row.value;
                                    p_pga.SetParameterVisible("FanPoutMax");
                                    break;
                                case Constants.Setting.FanQoutMax:
                                    p_pga.p_FanQoutMax = row.value;
                                    p_pga.SetParameterVisible("FanQoutMax");
                                    break;
                                // The error display mode uses UserControllerErrorModes, which
                                // matches the three behaviours in its description.
                                case Constants.Setting.NodeConfigUserControllerErrorMode:
                                    p_pga.p_NodeConfigUserControllerErrorMode = (PropertyGridClass.UserControllerErrorModes)Enum.Parse(typeof(PropertyGridClass.UserControllerErrorModes), Enum.GetName(typeof(PropertyGridClass.UserControllerErrorModes), row.value));
                                    p_pga.SetParameterVisible("NodeConfigUserControllerErrorMode");
                                    break;
                                // The calibration fan speed is copied in rpm without scaling.
                                case Constants.Setting.RenoFanSpeedCalib:
                                    p_pga.p_RenoFanSpeedCalib = row.value;
                                    p_pga.SetParameterVisible("RenoFanSpeedCalib");
                                    break;
                                // Central humidity control uses OnOffModes. The described default
                                // is ON.
                                case Constants.Setting.CentralHumCtrlEnabled:
                                    p_pga.p_CentralHumCtrlEnabled = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("CentralHumCtrlEnabled");
                                    break;
                                // The weather station setting is looked up in
                                // WeatherStationConfigurations. The described default is 'None'.
                                case Constants.Setting.WeatherStationConfiguration:
                                    p_pga.p_WeatherStationConfiguration = (PropertyGridClass.WeatherStationConfigurations)Enum.Parse(typeof(PropertyGridClass.WeatherStationConfigurations), Enum.GetName(typeof(PropertyGridClass.WeatherStationConfigurations), row.value));
                                    p_pga.SetParameterVisible("WeatherStationConfiguration");
                                    break;
                                case Constants.Setting.HeatingCtrlInstallationType:
                                    bool oldInstallationType = false;
                                    // The enum used for this setting depends on the major number
                                    // of component 1's software version, not on nodeNumber. A
                                    // version of '13.4' gives 13, which selects the _OLD enum and
                                    // parameter name; '14.0' or higher selects the current ones.
                                    // If the text before the first dot is not an integer, TryParse
                                    // fails and the current enum is used. A null version text
                                    // makes Split throw, and that exception is reported by this
                                    // row's catch. The version is read again each time this
                                    // setting occurs.
                                    string[] split = Network.Instance.Component(1).SoftwareVersion.Split('.');
                                    // Only the text before the first dot counts. A version with no
                                    // dot, such as '13', also gives 13.
                                    if (split.Length > 0 && int.TryParse(split[0], out int mainver))
                                    {
                                        oldInstallationType = mainver < 14;
                                    }
                                    if (oldInstallationType)
                                    {
                                        // Both branches read the same row.value but map it through
                                        // different enums into different grid parameters. Only the
                                        // parameter of the branch taken is marked visible.
                                        p_pga.p_HeatingCtrlInstallationType_OLD = (PropertyGridClass.HeatingCtrlInstallationTypes_OLD)Enum.Parse(typeof(PropertyGridClass.HeatingCtrlInstallationTypes_OLD), Enum.GetName(typeof(PropertyGridClass.HeatingCtrlInstallationTypes_OLD), row.value));
                                        p_pga.SetParameterVisible("HeatingCtrlInstallationType_OLD");
                                    }
                                    else
                                    {
                                        // The current enum gets its own p_ property and visibility
                                        // name without the _OLD suffix.
                                        p_pga.p_HeatingCtrlInstallationType = (PropertyGridClass.HeatingCtrlInstallationTypes)Enum.Parse(typeof(PropertyGridClass.HeatingCtrlInstallationTypes), Enum.GetName(typeof(PropertyGridClass.HeatingCtrlInstallationTypes), row.value));
                                        p_pga.SetParameterVisible("HeatingCtrlInstallationType");
                                    }
                                    break;
                                // The overrun is copied in minutes. The default shows as 60.
                                case Constants.Setting.CVPumpControlOverrunTime:
                                    p_pga.p_CVPumpControlOverrunTime = row.value;
                                    p_pga.SetParameterVisible("CVPumpControlOverrunTime");
                                    break;
                                // The lifetime is held as a FilterLifeTimes member, and the
                                // default is described as 6 months.
                                case Constants.Setting.FilterLifeTime:
                                    p_pga.p_FilterLifeTime = (PropertyGridClass.FilterLifeTimes)Enum.Parse(typeof(PropertyGridClass.FilterLifeTimes), Enum.GetName(typeof(PropertyGridClass.FilterLifeTimes), row.value));
                                    p_pga.SetParameterVisible("FilterLifeTime");
                                    break;
                                case Constants.Setting.InitialSettingsComfortTemperature_Z1:
                                    // The comfort temperature is in tenths of a degree, so the
                                    // described default of 21.5°C arrives as 215.
                                    p_pga.p_InitialSettingsComfortTemperature_Z1 = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("InitialSettingsComfortTemperature_Z1");
                                    break;
                                // Zone 2 uses the same tenths scaling as zone 1, so 215 becomes
                                // 21.5.
                                case Constants.Setting.InitialSettingsComfortTemperature_Z2:
                                    p_pga.p_InitialSettingsComfortTemperature_Z2 = ((double)row.value) / 10;
                                    p_pga.SetParameterVisible("InitialSettingsComfortTemperature_Z2");
                                    break;
                                // The main-screen option uses OnOffModes. The described default is
                                // True.
                                case Constants.Setting.InitialSettingsUserControlOnMainScreen:
                                    p_pga.p_InitialSettingsUserControlOnMainScreen = (PropertyGridClass.OnOffModes)Enum.Parse(typeof(PropertyGridClass.OnOffModes), Enum.GetName(typeof(PropertyGridClass.OnOffModes), row.value));
                                    p_pga.SetParameterVisible("InitialSettingsUserControlOnMainScreen");
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Each failing row opens its own modal dialog, so several bad rows
                            // mean several dialogs one after another before the grid is returned.
                            // The key is formatted by its Setting name, which tells which row
                            // failed.
                            XtraMessageBox.Show(string.Format("An error has happened on setting '{0}'. \nError: {1}", pairInPair.Key, ex.Message.ToString()), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            // The result is null when there were no settings. Otherwise it is the grid, even if
            // every row failed and nothing was marked visible.
            return p_pga;
        }

        /// <summary>
        /// All the names and types of parameters for the different components, both communicated from- and to the NornetixBox
        /// </summary>
        public static readonly string[,] vcb_paraList = new string[,] { {"66","association value grating unit","R"},
                                                                        {"70","status of grating unit","R"},
                                                                        {"71","error code","R"},
                                                                        {"72","error data","R"},
                                                                        {"76","uptime minutes","R"},
                                                                        {"77","CO2 overrule value (0 = not overruled)","W"},
                                                                        {"78","RH overrule value (0 = not overruled)","W"},
                                                                        {"128","number of associated grating units","W"},
                                                                        {"199","max motor steps","W"},
                                                                        {"201","homing direction","W"},
                                                                        {"202","step time","W"},
                                                                        {"204","step current","W"},
                                                                        {"205","open direction","W"},
                                                                        {"208","unit enabled","R"},
                                                                        {"256","capacity input","W"}};
        /// <summary>
        /// Every row in these lists has the form {parameter number, label, 'R' or 'W' flag}, with
        /// the number held as decimal text, so compare or parse it as a string. readonly only fixes
        /// the array reference; the elements can still be reassigned.
        /// </summary>
        public static readonly string[,] ucb_paraList = new string[,] { {"76","uptime minutes","R"},
                                                                        { "77","CO2 overrule value (0 = not overruled)","W"},
                                                                        {"78","RH overrule value (0 = not overruled)","W"},
                                                                        {"162","UC dim intensity","W"},
                                                                        {"163","UC upsidedown","W"}};
        /// <summary>
        /// The ccb lists include 203 (step size), which the vcb and acb lists do not.
        /// </summary>
        public static readonly string[,] ccb_paraList = new string[,] { {"66","association value grating unit","R"},
                                                                        {"70","status of grating unit","R"},
                                                                        {"71","error code","R"},
                                                                        {"72","error data","R"},
                                                                        {"76","uptime minutes","R"},
                                                                        {"199","max motor steps","W"},
                                                                        {"201","homing direction","W"},
                                                                        {"202","step time","W"},
                                                                        {"203","step size","W"},
                                                                        {"204","step current","W"},
                                                                        {"205","open direction","W"},
                                                                        {"208","unit enabled","R"}};
        /// <summary>
        /// This is the ccb list plus 206-207 (incoming temperature request and external trigger)
        /// and 209-215 (heater values), kept in ascending number order.
        /// </summary>
        public static readonly string[,] ccb_clima_paraList = new string[,] { {"66","association value grating unit","R"},
                                                                        {"70","status of grating unit","R"},
                                                                        {"71","error code","R"},
                                                                        {"72","error data","R"},
                                                                        {"76","uptime minutes","R"},
                                                                        {"199","max motor steps","W"},
                                                                        {"201","homing direction","W"},
                                                                        {"202","step time","W"},
                                                                        {"203","step size","W"},
                                                                        {"204","step current","W"},
                                                                        {"205","open direction","W"},
                                                                        {"206","income temp request","W"},
                                                                        {"207","extern temp trigger","W"},
                                                                        {"208","unit enabled","R"},
                                                                        {"209","heater switch","R"},
                                                                        {"210","heater active","R"},
                                                                        {"211","heater state","R"},
                                                                        {"212","heater temperature","R"},
                                                                        {"213","heater temperature requested","R"},
                                                                        {"214","heater temperature income","R"},
                                                                        {"215","heater temperature extern","R"}};
        /// <summary>
        /// Only the actuator list has 195 and 216-218.
        /// </summary>
        public static readonly string[,] acb_paraList = new string[,] { {"66","association value grating unit","R"},
                                                                        {"70","status of grating unit","R"},
                                                                        {"71","error code","R"},
                                                                        {"72","error data","R"},
                                                                        {"76","uptime minutes","R"},
                                                                        {"195","manual mode period","W"},
                                                                        {"199","max motor steps","W"},
                                                                        {"201","homing direction","W"},
                                                                        {"202","step time","W"},
                                                                        {"204","step current","W"},
                                                                        {"205","open direction","W"},
                                                                        {"208","unit enabled","R"},
                                                                        {"216","actuator hybrid","W"},
                        {"217","actuator pwm voltage","W"},
                        {"218","actuator pwm frequency","W"}};
        /// <summary>
        /// This is still a two-dimensional array, with one row: GetLength(0) is 1 and GetLength(1)
        /// is 3, the same shape as the other lists.
        /// </summary>
        public static readonly string[,] sdr_paraList = new string[,] { { "76", "uptime minutes", "R" } };

        /// <summary>
        /// No values are given, so None is 0 and the rest follow in declaration order, ending with
        /// Error at 4. Inserting a member shifts every later value.
        /// </summary>
        public enum ErrorColor
        {
            /// <summary>
            /// With None at 0, default(ErrorColor) is None. An unset color therefore shows no
            /// severity.
            /// </summary>
            None,
            Normal,
            Info,
            /// <summary>
            /// Warning (3) sits above Info (2) and below Error (4), so a test 'color &gt;=
            /// ErrorColor.Warning' matches exactly Warning and Error.
            /// </summary>
            Warning,
            Error,
        }
        /// <summary>
        /// The values are explicit and contiguous from 0 to 25, and a new action takes the next
        /// free number.
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// None at 0 is what an ActionType field holds until it is assigned.
            /// </summary>
            None = 0,
            Setting = 1,
            Visualize = 2,
            Installer = 3,
            Refresh = 4,
            /// <summary>
            /// ManualRefreshAll is 5, while the other All refresh actions are 24 and 28 to 30. The
            /// All variants are not contiguous.
            /// </summary>
            ManualRefreshAll = 5,
            ManualRefreshDeviceSpecific = 6,
            ManualRefreshSensors = 7,
            RfStats = 8,
            Location = 9,
            AutoUpdateFunctions = 10,
            ManualRefreshErrors = 11,
            Reboot = 12,
            ClearCalibration = 13,
            RefreshVersion = 14,
            /// <summary>
            /// These two actions are 15 and 16, while RefreshFunctionTypeDnt numbers the same kinds
            /// 0 and 1. Converting between them needs a mapping by name, not a cast.
            /// </summary>
            ManualRefreshUserSettings = 15,
            ManualRefreshServiceSettings = 16,
            ManualRefreshDeviceSpecific_EcoFlow = 17,
            ManualRefreshDeviceSpecific_EcoCompressor = 18,
            ManualRefreshDeviceSpecific_EcoEev = 19,
            LoadDefaults = 20,
            ManualRefreshBasicNetworkInfo = 21,
            UpdateNornetixBox = 22,
            SendCommand = 23,
            ManualRefreshAllErrors = 24,
            WeatherStationTrigger = 25,
            /// <summary>
            /// RefreshComponentInfo (26) and RefreshAllComponentInfo (27) are adjacent, unlike most
            /// single and All pairs here.
            /// </summary>
            RefreshComponentInfo = 26,
            RefreshAllComponentInfo = 27,
            ManualRefreshAllDeviceSpecific = 28,
            ManualRefreshAllSensors = 29,
            ManualRefreshAllInfo = 30,
        }
        /// <summary>
        /// The values are explicit, running from 0 to 4.
        /// </summary>
        public enum RefreshFunctionTypeDnt
        {
            /// <summary>
            /// UserSettings, at 0, is the default value of a RefreshFunctionTypeDnt field.
            /// </summary>
            UserSettings = 0,
            ServiceSettings = 1,
            Sensors = 2,
            DeviceSpecific = 3,
            /// <summary>
            /// Errors is 4 here but ManualRefreshErrors is 11 in ActionType, so the two are not
            /// related by a fixed offset.
            /// </summary>
            Errors = 4,
        }
        /// <summary>
        /// The Eco values here are ordered EcoFlow 1, EcoEev 2, EcoCompressor 3. In ActionType they
        /// run EcoFlow 17, EcoCompressor 18, EcoEev 19, so one cannot be converted to the other by
        /// adding an offset; map them by name.
        /// </summary>
        public enum DeviceSpecificType
        {
            /// <summary>
            /// All at 0 is what an unset DeviceSpecificType reads as, so a field that is never
            /// assigned holds All rather than a single device.
            /// </summary>
            All = 0,
            EcoFlow = 1,
            EcoEev = 2,
            EcoCompressor = 3,
        }
    }
}
