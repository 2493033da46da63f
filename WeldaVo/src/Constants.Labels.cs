/*
 * Holds the fixed text and colors for a network tool's user interface. It covers labels for live
 * readings, save categories, connection types and component kinds; per-component parameter tables;
 * name/description pairs for settings; and error, warning and info messages, each paired with a
 * suggested remedy. Every member is either a const string or a static readonly field. Nothing here
 * keeps changing state or needs calls in any order; the members are only read. The parameter
 * tables are two-dimensional string arrays whose rows hold a parameter number, a description and
 * an R or W flag.
 */
using System;
using System.Linq;
using System.Drawing;

namespace WeldaVo
{
    partial class Constants
    {
        //Common
        public const string name_ducotool = "Nornetix Network Tool";
        /// <summary>
        /// These are static readonly rather than const because System.Drawing.Color is a struct,
        /// and C# allows const only for built-in types such as string. The five names follow the
        /// same error, warning, info, ok and none split used by the message groups near the end of
        /// this class.
        /// </summary>
        public static readonly Color color_error = Color.Red;
        public static readonly Color color_warning = Color.Orange;
        public static readonly Color color_info = Color.GreenYellow;
        public static readonly Color color_ok = Color.LimeGreen;
        public static readonly Color color_none = Color.LightGray;

        //info
        public const string info_status = "Status";
        /// <summary>
        /// The labels for live readings are const strings. Their text is copied into each
        /// referencing assembly at compile time, so editing a label only takes effect where that
        /// code is rebuilt.
        /// </summary>
        public const string info_ventLevel = "Ventilation level";
        public const string info_ventLevelFlow = "Flow level (calculated)";
        public const string info_currentValveValue = "Absolute level";
        /// <summary>
        /// The label names ModBus only as an example of where an overrule value can come from.
        /// </summary>
        public const string info_overrule = "Overrule value (e.g. ModBus)";
        public const string info_sensorVentRequest = "Sensor request value";
        public const string info_homeID = "RF Home-ID";

        /// <summary>
        /// The pressure labels cover the total, the output, and valves 2 through 7, all in pascal.
        /// </summary>
        public const string info_pressureTotal = "Total pressure (Pa)";
        public const string info_pressureOut = "Pressure @ output (Pa)";
        public const string info_pressureValve2 = "Pressure @ valve 2 (Pa)";
        public const string info_pressureValve3 = "Pressure @ valve 3 (Pa)";
        public const string info_pressureValve4 = "Pressure @ valve 4 (Pa)";
        public const string info_pressureValve5 = "Pressure @ valve 5 (Pa)";
        public const string info_pressureValve6 = "Pressure @ valve 6 (Pa)";
        public const string info_pressureValve7 = "Pressure @ valve 7 (Pa)";

        /// <summary>
        /// The three power labels give the present, average and maximum reading, each in watts.
        /// </summary>
        public const string info_powerNow = "Current power (W)";
        public const string info_powerAvg = "Average power (W)";
        public const string info_powerMax = "Maximum power (W)";

        //Save data
        public const string save_modbus = "ModBus addresslist";
        /// <summary>
        /// These four strings name the kinds of data that can be saved. The ModBus one comes first,
        /// just above.
        /// </summary>
        public const string save_nodes = "Network nodelist";
        public const string save_settings = "Component settings";
        public const string save_errors = "Network errors";

        //Com port
        public const string comm_rf = "RF";
        /// <summary>
        /// These are labels for the three connection kinds. The on-board label matches the wording
        /// of component_sdrOnboard below.
        /// </summary>
        public const string comm_wired = "Wired";
        public const string comm_onboard = "On-board";

        //Components
        public const string component_unknown = "UNKNOWN";
        /// <summary>
        /// The text in each value, not the field name, is what gets shown. Several values read
        /// quite differently from their field names, so search by value when tracing a label on
        /// screen.
        /// </summary>
        public const string component_bmbFocus = "NornetixBox Focus";
        public const string component_bmbSilent = "NornetixBox Silent";
        public const string component_bmbDin = "IQ-unit";
        public const string component_vcb = "Sensorless Control valve";
        public const string component_vcbCo2 = "CO2 Control valve";
        public const string component_vcbRh = "Humidity Control valve";
        public const string component_ucb = "User controller";
        public const string component_ucbCo2 = "CO2 Sensor";
        public const string component_ucbRh = "Humidity Sensor";
        public const string component_ucbBat = "User controller (battery)";
        public const string component_sdr = "Switch sensor";
        public const string component_sdrOnboard = "Switch sensor (on-board)";
        public const string component_acb = "Actuator";
        public const string component_boxSensorCo2 = "CO2 Boxsensor";
        public const string component_boxSensorRh = "Humidity Boxsensor";
        public const string component_ccb = "Control unit Tronic";
        public const string component_ccbClima = "Control unit Clima";

        //para list specific components
        public readonly static string[,] vcb_paraList = { {"66", "association value grating unit", "R"}, 
                                                        {"70", "status of grating unit", "R"},
                                                        {"71", "error code", "R"},
                                                        {"72", "error data", "R"},
                                                        {"76", "uptime minutes", "R"},
                                                        {"77", "CO2 overrule value (0 = not overruled)", "W"},
                                                        {"78", "RH overrule value (0 = not overruled)", "W"},
                                                        {"128", "number of associated grating units", "W"},
                                                        {"199", "max motor steps", "W"},
                                                        {"201", "homing direction", "W"},
                                                        {"202", "step time", "W"},
                                                        {"204", "step current", "W"},
                                                        {"205", "open direction", "W"},
                                                        {"208", "unit enabled", "R"},
                                                        {"256", "capacity input", "W"}};
        /// <summary>
        /// Each table is indexed [row, column]. Column 0 is the parameter number as text, column 1
        /// its description, and column 2 is R or W. GetLength(0) gives the row count, for example
        /// 15 for vcb_paraList and 5 here. The numbers are strings and must be parsed before any
        /// numeric comparison. Every table lists its rows in ascending number order. readonly fixes
        /// only the array reference, so assigning a cell changes the table for every reader. This
        /// table holds uptime, the two overrule values it shares with vcb_paraList, and 162 and
        /// 163.
        /// </summary>
        public readonly static string[,] ucb_paraList = { {"76", "uptime minutes", "R"}, 
                                                        {"77", "CO2 overrule value (0 = not overruled)", "W"},
                                                        {"78", "RH overrule value (0 = not overruled)", "W"},
                                                        {"162", "UC dim intensity", "W"},
                                                        {"163", "UC upsidedown", "W"}};
        /// <summary>
        /// This table has 12 rows. It carries the same motor block as vcb_paraList (199 to 205 and
        /// 208) plus 203 step size. It drops 77, 78, 128 and 256.
        /// </summary>
        public readonly static string[,] ccb_paraList = { { "66", "association value grating unit", "R" }, 
                                                        {"70", "status of grating unit", "R"},
                                                        {"71", "error code", "R"},
                                                        {"72", "error data", "R"},
                                                        {"76", "uptime minutes", "R"},
                                                        {"199", "max motor steps", "W"},
                                                        {"201", "homing direction", "W"},
                                                        {"202", "step time", "W"},
                                                        {"203", "step size", "W"},
                                                        {"204", "step current", "W"},
                                                        {"205", "open direction", "W"},
                                                        {"208", "unit enabled", "R"}};
        /// <summary>
        /// This table has 21 rows: all 12 rows of ccb_paraList, plus 206 and 207 as W and 209 to
        /// 215 as R. Row 208 stays in place between them to keep ascending order.
        /// </summary>
        public readonly static string[,] ccb_clima_paraList = { { "66", "association value grating unit", "R" }, 
                                                        {"70", "status of grating unit", "R"},
                                                        {"71", "error code", "R"},
                                                        {"72", "error data", "R"},
                                                        {"76", "uptime minutes", "R"},
                                                        {"199", "max motor steps", "W"},
                                                        {"201", "homing direction", "W"},
                                                        {"202", "step time", "W"},
                                                        {"203", "step size", "W"},
                                                        {"204", "step current", "W"},
                                                        {"205", "open direction", "W"},
                                                        {"206", "income temp request", "W"},
                                                        {"207", "extern temp trigger", "W"},
                                                        {"208", "unit enabled", "R"},
                                                        {"209", "heater switch", "R"},
                                                        {"210", "heater active", "R"},
                                                        {"211", "heater state", "R"},
                                                        {"212", "heater temperature", "R"},
                                                        {"213", "heater temperature requested", "R"},
                                                        {"214", "heater temperature income", "R"},
                                                        {"215", "heater temperature extern", "R"}};
        /// <summary>
        /// This table has 15 rows. It adds 195 before the motor block and 216 to 218 after 208, and
        /// it has no 203 step size row. Every table in this group carries row 76, uptime minutes.
        /// </summary>
        public readonly static string[,] acb_paraList = { { "66", "association value grating unit", "R" }, 
                                                        {"70", "status of grating unit", "R"},
                                                        {"71", "error code", "R"},
                                                        {"72", "error data", "R"},
                                                        {"76", "uptime minutes", "R"},
                                                        {"195", "manual mode period", "W"},
                                                        {"199", "max motor steps", "W"},
                                                        {"201", "homing direction", "W"},
                                                        {"202", "step time", "W"},
                                                        {"204", "step current", "W"},
                                                        {"205", "open direction", "W"},
                                                        {"208", "unit enabled", "R"},
                                                        {"216", "actuator hybrid", "W"},
                                                        {"217", "actuator pwm voltage", "W"},
                                                        {"218", "actuator pwm frequency", "W"}};
        /// <summary>
        /// This table holds a single row, so GetLength(0) is 1 and any loop over it runs once.
        /// </summary>
        public readonly static string[,] sdr_paraList = { {"76", "uptime minutes", "R"}};

        //para list components----------------------------------------
        //ventilation
        public const string name_type = "Type module";
        /// <summary>
        /// Each setting is a name_ constant paired with a descr_ constant. In the descriptions, \n
        /// breaks the text so the Default line shows on its own line.
        /// </summary>
        public const string descr_type = "Every kind of component has it's own typenumber.";
        public const string name_status = "Status";
        /// <summary>
        /// Per this text, codes 0 to 7 are modes and the highest bit separately flags an alarm. For
        /// example, a status with the highest bit set and the rest equal to 4 reads as Manual 1
        /// with an alarm active.
        /// </summary>
        public const string descr_status = "Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active";
        public const string name_ventLevel = "Ventilation level (%)";
        /// <summary>
        /// The level is a percentage bounded to 0-100.
        /// </summary>
        public const string descr_ventLevel = "Percentage of ventilation which is needed in this zone (0-100%).";

        public const string name_zone = "Zone";
        /// <summary>
        /// A zone is identified by the node address of its parent component, not by a separate zone
        /// number.
        /// </summary>
        public const string descr_zone = "Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).";
        public const string name_overrule = "Overrule ventilation level (%)";
        public const string descr_overrule = "Overrule associated ventilation intake levels with the desired level (100% is open).";
        public const string name_action = "Action";
        /// <summary>
        /// The action codes do not match the status codes above. For example, Manual 1 is 4 as a
        /// status but 1 as an action, and Automatic is 0 as a status but 4 as an action. So a
        /// status value cannot be sent back unchanged as an action.
        /// </summary>
        public const string descr_action = "Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)";

        public const string name_heaterActive = "Heater active";
        /// <summary>
        /// By default the heater condition is an outside temperature below 12°C combined with
        /// presence.
        /// </summary>
        public const string descr_heaterActive = "Shows the current state of the heating algorithm.  The heating state is active when temperature conditions are met (default: T outside < 12°C; presence)";
        public const string name_heaterSwitch = "Heater switch state";
        public const string descr_heaterSwitch = "The current state of the Heating-enabled switch at the back side of the ClimaTronic grating unit.";


        //control
        public const string category_ventilation = "Ventilation";

        /// <summary>
        /// The automatic range defaults to 10% minimum and 100% maximum.
        /// </summary>
        public const string name_minAuto = "Automatic minimum level (%)";
        public const string descr_minAuto = "Minimum ventilation level in Automatic mode.\nDefault: 10%";
        public const string name_maxAuto = "Automatic maximum level (%)";
        public const string descr_maxAuto = "Maximum ventilation level in Automatic mode.\nDefault: 100%";

        /// <summary>
        /// One name serves five descriptions, chosen by component kind. Their defaults are 0
        /// (capacity found during configuration) for descr_flow0, 215 for the box, 25 for
        /// sensorless, 75 or 30 for CO2, and 50 for humidity, all in m³/h.
        /// </summary>
        public const string name_flow = "Flow capacity (m³/h)";
        public const string descr_flow0 = "Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h";
        public const string descr_flowBox = "Maximum capacity of the component.  This value is only correct when the NornetixBox is calibrated (= the yellow LED time during startup or after pressing High) and nothing in his duct configuration or ventils is changed afterwards.  \nDefault: 215m³/h";
        public const string descr_flowSensorless = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 25m³/h";
        public const string descr_flowCo2 = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 75m³/h or 30m³/h";
        public const string descr_flowRh = "Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 50m³/h";

        /// <summary>
        /// The three button levels default to 10%, 50% and 100%, rising with the button number.
        /// </summary>
        public const string name_button1 = "Manual button 1 level (%)";
        public const string descr_button1 = "Manual ventilation extract level of button 1.\nDefault: 10%";
        public const string name_button2 = "Manual button 2 level (%)";
        public const string descr_button2 = "Manual ventilation extract level of button 2.\nDefault: 50%";
        public const string name_button3 = "Manual button 3 level (%)";
        public const string descr_button3 = "Manual ventilation extract level of button 3.\nDefault: 100%";
        public const string name_manTime = "Manual time (min)";
        /// <summary>
        /// The NornetixTronic default of 480 min is much longer than the 15 min used elsewhere.
        /// </summary>
        public const string descr_manTime = "Time before the Manual mode returns to Auto mode.\nDefault: 15 min or 480 min (in NornetixTronic)";

        //sensor inputs
        public const string category_sensor = "Sensor";

        /// <summary>
        /// The temperature, CO2 and RH descriptions all say the value is measured in the airflow.
        /// </summary>
        public const string name_temp = "Temperature (°C)";
        public const string descr_temp = "Temperature value, measured in the airflow.";
        public const string name_co2 = "CO2 (ppm)";
        public const string descr_co2 = "CO2 value, measured in the airflow.";
        public const string name_rh = "RH (%)";
        public const string descr_rh = "RH value, measured in the airflow.";
        /// <summary>
        /// PWM IN is shown as a percentage of the signal at the PWM-IN port.
        /// </summary>
        public const string name_pwmIn = "PWM IN (%)";
        public const string descr_pwmIn = "The value of the PWM signal at the PWM-IN port.";
        /// <summary>
        /// The fan speed has a name but no description constant.
        /// </summary>
        public const string name_fanSpeed = "Fan speed (rpm)";

        /// <summary>
        /// The PWM IN detail values and the three temperature readings have names only, with no
        /// descr_ counterparts.
        /// </summary>
        public const string name_pwmInValue = "PWM IN value";
        public const string name_pwmInPeriod = "PWM IN period";
        public const string name_pwmInDuty = "PWM IN duty-cycle";
        public const string name_tempOutside = "Temperature outside air (°C)";
        public const string name_tempHeatstrip = "Temperature heatstrip (°C)";
        public const string name_tempIncoming = "Temperature incoming air (°C)";

        /// <summary>
        /// The CO2 algorithm tries to keep the room below this setpoint, 800 ppm by default.
        /// </summary>
        public const string name_co2Setp = "CO2 setpoint (ppm)";
        public const string descr_co2Setp = "The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm";
        /// <summary>
        /// The choice is between toilet detection and standard air-quality detection. The default
        /// depends on the valve.
        /// </summary>
        public const string name_co2Algoritme = "CO2 algoritme";
        public const string descr_co2Algoritme = "CO2 used as a toilet detection or as the standard air quality detection (at every other room).   \nDefault: Dependend on valve";

        /// <summary>
        /// The RH setpoint defaults to 60%.
        /// </summary>
        public const string name_rhSetp = "RH setpoint (%)";
        public const string descr_rhSetp = "The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%";
        public const string name_rhDelta = "RH delta";
        /// <summary>
        /// The delta option reacts to a rise in humidity rather than to the level. 0 means off, and
        /// 0 is the default.
        /// </summary>
        public const string descr_rhDelta = "An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)";

        //box
        public const string name_tempDep = "Temperature dependent";
        /// <summary>
        /// On/off settings in these texts use 1 for ON and 0 for OFF, as in the default here.
        /// </summary>
        public const string descr_tempDep = "The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)";

        //extern
        public const string category_extern = "Extern";

        public const string name_modBusAddress = "ModBus address";
        /// <summary>
        /// Valid ModBus addresses are 1 to 99, with 1 as the default.
        /// </summary>
        public const string descr_modbusAddress = "Change the ModBus address (1-99).\nDefault: 1";
        public const string name_modBusOffset = "ModBus parameter address offset";
        /// <summary>
        /// The offset only takes 0 or 1 and defaults to 1.
        /// </summary>
        public const string descr_modbusOffset = "The offset of ModBus read- and write-parameters (0-1).  In many implementations of ModBus, an downard offset is needed (e.g. ModBus parameter '34' => '33').\nDefault: 1";

        //switch
        public const string category_switch = "Switch";

        public const string name_switchMode = "Switch mode";
        /// <summary>
        /// Three switch uses are possible: overrule, heat pump or presence. Presence is the
        /// default.
        /// </summary>
        public const string descr_switchMode = "Indicates what the use is for the switching contact: Overrule, Heat pump or Presence (Toilet detection).  \nDefault: Presence";
        public const string name_switchValue = "Switch value (%)";
        /// <summary>
        /// The default depends on the switch mode. In heat-pump mode it is given in m³/h, not
        /// percent, even though the name shows %.
        /// </summary>
        public const string descr_switchValue = "This is the value to which the ventilation level rises when the switch sensor is activated.  \nDefault: 100% (overrule;prescence), 150m³/h (heatpump)";

        //actuator
        public const string category_actuator = "Actuator";

        public const string name_hybridValue = "Hybride value (%)";
        /// <summary>
        /// Per this text, at 50% the 2/3-point output covers ventilation from 0% to 50%, and PWM
        /// takes over from 50% to 100%. At 0% only 2/3-point is used; at 100% only PWM.
        /// </summary>
        public const string descr_hybridValue = "This value gives the balance between 2/3point output and PWM output. 0% indicates only the 2/3point output is used, 100% takes care only the PWM output is used.  50% let's the output of 2/3point from 0% to 100% between 0% and 50% of ventilation, from 50% till 100% ventilation, the PWM output is used.  \nDefault: 0%";
        public const string name_range = "Range (s)";
        /// <summary>
        /// Positions are a share of the range time. With the 130 s default, a 50% position means 65
        /// s of travel from one end.
        /// </summary>
        public const string descr_range = "The time between completely open and closed.  This value calculates the positions between by the percentage of the range-time.  \nDefault: 130s";
        public const string name_actType = "Type";
        /// <summary>
        /// The actuator purpose defaults to Input.
        /// </summary>
        public const string descr_actType = "Sets the purpose of the Actuator.  \nDefault: Input";

        //Errors------------------------------------------------------
        public const string err_fanspeed = "Actual fan speed is 0 rpm!";
        /// <summary>
        /// Each err_ message has a matching _solution constant with the same stem, and the warn_
        /// and info_ groups below follow the same pairing.
        /// </summary>
        public const string err_fanspeed_solution = "Check fan connector.";
        public const string err_temp = "Temperature sensor reads 0°C!";
        public const string err_temp_solution = "Check connection with sensor.";
        public const string err_co2 = "CO2 sensor reads 0ppm!";
        public const string err_co2_solution = "Check connection with sensor.";
        public const string err_co2High = "CO2 sensor has a very high value!";
        public const string err_co2High_solution = "Check if sensor is broken.";
        public const string err_rh = "RH sensor reads 0%!";
        public const string err_rh_solution = "Check connection with sensor.";
        /// <summary>
        /// The trailing space is part of the message, as it is in warn_connectionBad.
        /// </summary>
        public const string err_connectionLost = "Network connection lost! ";
        public const string err_connectionLost_solution = "Check if component is connected (wired) and has power.";
        public const string err_calibFailed = "Flow calibration has failed!";
        /// <summary>
        /// The remedy is to reboot with the lid closed, which retries flow calibration. It also
        /// points to large leaks or high duct resistance, including the outside exhaust duct.
        /// </summary>
        public const string err_calibFailed_solution = "Reboot the NornetixBox while lid is closed to retry the flow calibration.  Check for large leaks or very high resistances in air ducts (also in the outside-exhaust duct)!";

        //Warnings----------------------------------------------
        public const string warn_connectionBad = "Network connection bad! ";
        /// <summary>
        /// The remedy text is the same as err_connectionLost_solution, so a lost or bad connection
        /// points to the same checks.
        /// </summary>
        public const string warn_connectionBad_solution = "Check if component is connected (wired) and has power.";

        //Infos-------------------------------------------------
        public const string info_emptyHome = "Empty Home is ON (complete network is permanent low)";
        /// <summary>
        /// Empty Home is cleared by pressing AUTO or any other manual button on any user
        /// controller, which matches the permanent-low state named in info_emptyHome.
        /// </summary>
        public const string info_emptyHome_solution = "Press AUTO or an other manual button on a random user controller.";

    }
}
