/*
 * Carries out the driver's public console operations. Each one builds a text command, sends it
 * through Connection_sendCommand or Connection_sendCommandWithResponse, and where a reply is
 * needed parses the returned lines. Most readers follow one pattern: up to three sends, matching
 * lines by text, swallowing exceptions so one bad line is skipped, and stopping once anything was
 * parsed. Parameter reads and writes are thin calls into CommandGetList and CommandSetList with a
 * module-specific SettingType and command name. The motor methods map MotorType to group 0 or 1.
 * Sensor control scales the setpoint by 100, dividing on read and multiplying on write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using static WeldaVo.Constants;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Get time from console.
        /// </summary>
        /// <returns></returns>
        public DateTime Time_get()
        {
            // A new DateTime equals DateTime.MinValue, which serves as the "nothing parsed"
            // marker. The caller gets MinValue back when all attempts fail.
            var time = new DateTime();
            // Two retries allow up to three sends, with no pause between them.
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("Time", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    // Only lines containing "gmt" are parsed. The second space-separated token is
                    // read as day/month/year, day first, and the third as hour:minute:second.
                    if (result[i].ToLower().Contains("gmt"))
                    {
                        try
                        {
                            var year = 0;
                            var month = 0;
                            var day = 0;
                            var hour = 0;
                            var minute = 0;
                            var sec = 0;
                            var dateTimeTemp = result[i].Split(' ');
                            var dateTemp = dateTimeTemp[1].Split('/');
                            day = int.Parse(dateTemp[0]);
                            month = int.Parse(dateTemp[1]);
                            year = int.Parse(dateTemp[2]);

                            var timeTemp = dateTimeTemp[2].Split(':');
                            hour = int.Parse(timeTemp[0]);
                            minute = int.Parse(timeTemp[1]);
                            sec = int.Parse(timeTemp[2]);
                            // A zero day, month or year is rejected. Out-of-range values such as
                            // month 13 make the DateTime constructor throw, and the catch below
                            // skips the line.
                            if (year != 0 && month != 0 && day != 0)
                            {
                                time = new DateTime(year, month, day, hour, minute, sec);
                                // This break leaves only the line loop. The outer loop then stops
                                // because time is no longer MinValue.
                                break;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (!time.Equals(DateTime.MinValue) || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return time;
        }

        /// <summary>
        /// Send command to set time.
        /// </summary>
        /// <returns></returns>
        public bool Time_set(DateTime time)
        {
            // SetTime carries no seconds, and its fields are sent unpadded, so minute 5 is sent as
            // "5". The || operator calls TimeRtc_set only when SetTime reports failure, and that
            // call does include seconds.
            return Connection_sendCommand("SetTime " + time.Day.ToString() + " " + time.Month.ToString() + " " + time.Year.ToString() + " " + time.Hour.ToString() + " " + time.Minute.ToString()) || TimeRtc_set(time);
        }

        /// <summary>
        /// Calender time from RTC console.
        /// </summary>
        /// <returns></returns>
        public DateTime TimeRtc_get()
        {
            var time = new DateTime();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("RtcGetTime", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    // Same parsing as Time_get, but lines are found by "[rtc]". Every token is
                    // shifted one place right, so the date is the third token and the time the
                    // fourth.
                    if (result[i].ToLower().Contains("[rtc]"))
                    {
                        try
                        {
                            var year = 0;
                            var month = 0;
                            var day = 0;
                            var hour = 0;
                            var minute = 0;
                            var sec = 0;
                            var dateTimeTemp = result[i].Split(' ');
                            var dateTemp = dateTimeTemp[2].Split('/');
                            day = int.Parse(dateTemp[0]);
                            month = int.Parse(dateTemp[1]);
                            year = int.Parse(dateTemp[2]);

                            var timeTemp = dateTimeTemp[3].Split(':');
                            hour = int.Parse(timeTemp[0]);
                            minute = int.Parse(timeTemp[1]);
                            sec = int.Parse(timeTemp[2]);
                            if (year != 0 && month != 0 && day != 0)
                            {
                                time = new DateTime(year, month, day, hour, minute, sec);
                                break;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (!time.Equals(DateTime.MinValue) || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return time;
        }

        /// <summary>
        /// Send command to set time for RTC.
        /// </summary>
        /// <returns></returns>
        public bool TimeRtc_set(DateTime time)
        {
            // Day, month, year, hour, minute and second are sent in that order as unpadded
            // integers.
            return Connection_sendCommand("RtcSetTime " + time.Day.ToString() + " " + time.Month.ToString() + " " + time.Year.ToString() + " " + time.Hour.ToString() + " " + time.Minute.ToString() + " " + time.Second.ToString());
        }

        /// <summary>
        /// Get temperatures from console.
        /// </summary>
        public Dictionary<SensorType, double> Temperature_InfoGet()
        {
            // Dictionary.Add throws on a second reading of the same SensorType. The catch drops
            // it, so the first reading is kept.
            var temperatureInfo = new Dictionary<SensorType, double>();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("temperatureinfo", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    // Only lines starting with "-" and containing a colon are readings. The sensor
                    // name is the lowercased text before the first colon.
                    if (result[i].StartsWith("-") && result[i].Contains(":"))
                    {
                        try
                        {
                            var tempData = result[i].Split(':');
                            var sensorName = tempData[0].Trim().ToLower();
                            // The value is cut at the first "(" or "[", and unit suffixes are
                            // removed before TryParseDecimal reads it. E.g. "21.5 C (x)" becomes
                            // "21.5".
                            var tempValueString = tempData[1].Split(new char[] { '(', '[' })[0].Replace("?C", "").Replace("C", "").Trim();
                            // When TryParseDecimal fails, the line adds nothing.
                            if (TryParseDecimal(tempValueString, out double tempValue))
                            {
                                // This test is a separate if and not part of the chain below, so a
                                // liquid-sensor line also goes through the chain. The chain's
                                // names do not match it, so only one entry is added.
                                if (sensorName.Contains("sensor 1 (liq )"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureLiquid, tempValue);
                                }
                                if (sensorName.Contains("sensor 1 (evap)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureEvapcoil, tempValue);
                                }

                                else if (sensorName.Contains("sensor 2 (disc)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureDischarge, tempValue);
                                }
                                else if (sensorName.Contains("sensor 3 (oda )"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureODA, tempValue);
                                }
                                else if (sensorName.Contains("sensor 4 (eta1)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureETA1, tempValue);
                                }
                                else if (sensorName.Contains("sensor 5 (eha )"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureEHA, tempValue);
                                }
                                else if (sensorName.Contains("sensor 6 (eta2)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureETA2, tempValue);
                                }
                                else if (sensorName.Contains("sensor 7 (ret )"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureWaterRetour, tempValue);
                                }
                                else if (sensorName.Contains("sensor 8 (sup )"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureWaterSupply, tempValue);
                                }
                                else if (sensorName.Contains("sensor 9 (suct)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureSuction, tempValue);
                                }
                                else if (sensorName.Contains("sensor eta"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureETA, tempValue);
                                }
                                else if (sensorName.Contains("sensor eha"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureEHA, tempValue);
                                }
                                else if (sensorName.Contains("sensor oda"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureODA, tempValue);
                                }
                                else if (sensorName.Contains("sensor sup"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureSUP, tempValue);
                                }
                                else if (sensorName.Contains("sensor 10 (ext ch)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureExternalCh, tempValue);
                                }
                                else if (sensorName.Contains("sensor 11 (ext dhw)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureExternalDhw, tempValue);
                                }
                                else if (sensorName.Contains("sensor 12 (flow thr heater)"))
                                {
                                    temperatureInfo.Add(SensorType.TemperatureFlowThroughHeater, tempValue);
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                // Three sends at most, and a round that found any reading ends the loop.
                if (temperatureInfo.Count > 0 || retries == 0)
                {
                    break;
                }
                retries--;
            }

            return temperatureInfo;
        }

        /// <summary>
        /// Get the current pressure on the strain gauges in a dictionary when test mode is enabled.
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, int> Test_print()
        {
            // Maps the integer before '#' to the integer after it, so a line "3#1520" gives key 3
            // and value 1520.
            var testResults = new Dictionary<int, int>();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("TestPrint", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains("#"))
                    {
                        try
                        {
                            var resultSplit = result[i].Split('#');
                            // int.TryParse accepts surrounding whitespace. Lines with more than
                            // one '#' use only the first two pieces. A repeated key throws in Add
                            // and is dropped by the catch.
                            if (int.TryParse(resultSplit[0], out int strain) && int.TryParse(resultSplit[1], out int value))
                            {
                                testResults.Add(strain, value);
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (testResults.Count > 0 || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return testResults;
        }

        /// <summary>
        /// Resets the strain gauges measurements when test mode is enabled.
        /// </summary>
        public void Test_clear()
        {
            // The result of the send is not returned.
            Connection_sendCommand("TestClear");
        }

        /// <summary>
        /// Get a dictionary with the sensorControl properties from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> SensorCtrl_paraGet()
        {
            var sensorCtrl = CommandGetList(SettingType.SensorCtrl, "SensorCtrlParaGet");
            if (sensorCtrl.ContainsKey(Constants.Setting.SensorCtrlRhSetpoint))
            {
                //Setpoint in configuration list is 50 instead of 0.5, make sure that the GUI has the right values.      
                var rhSetpoint = sensorCtrl[Constants.Setting.SensorCtrlRhSetpoint];
                // The division is the reverse of the multiplication in SensorCtrl_paraSet, so a
                // value read here and written back unchanged reaches the console at its original
                // scale.
                rhSetpoint.value /= 100;
                sensorCtrl[Constants.Setting.SensorCtrlRhSetpoint] = rhSetpoint;
            }

            return sensorCtrl;
        }

        /// <summary>
        /// Set a sensorControl parameter.
        /// </summary>
        public bool SensorCtrl_paraSet(int parameter, int value)
        {
            if (parameter == 0)
            {
                // Only parameter index 0 is scaled. Value 50 is sent as "SensorCtrlParaSet 0
                // 5000", and the save that follows goes to node 1.
                value *= 100;
            }
            return CommandSetList("SensorCtrlParaSet", parameter, value);
        }

        /// <summary>
        /// Get a dictionary with the RH, CO2 and temperature value from the sensorControl module.
        /// </summary>
        /// <returns></returns>
        public Dictionary<SensorType, double> Sensor_info()
        {
            var sensorInfo = new Dictionary<SensorType, double>();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("SensorInfo", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains(":"))
                    {
                        try
                        {
                            // Splitting on ':' and '[' keeps only the number between the label and
                            // any bracketed suffix, so "RH: 4512 [x]" reads 4512.
                            var data = result[i].Split(new char[] { ':', '[' });
                            var sensor = data[0].Trim().ToLower();
                            if (double.TryParse(data[1], out double value))
                            {
                                if (sensor.Contains("rh"))
                                {
                                    // RH 4512 becomes 45.12.
                                    value /= 100.0; //Rh is in 1/100
                                    sensorInfo.Add(SensorType.RH, value);
                                }
                                else if (sensor.Contains("co2"))
                                {
                                    sensorInfo.Add(SensorType.CO2, value);
                                }
                                else if (sensor.Contains("temp") && !sensor.Contains("adjust"))
                                {
                                    // Temperature 215 becomes 21.5.
                                    value /= 10.0; //Temperature is in 1/10
                                    sensorInfo.Add(SensorType.Temperature, value);
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    else if (result[i].ToLower().Contains("done"))
                    {
                        // A "done" line ends the call at once with what has been gathered so far,
                        // even if that is nothing, so no retry follows.
                        return sensorInfo;
                    }
                }
                if (sensorInfo.Count > 0 || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return sensorInfo;
        }

        /// <summary>
        /// Get a dictionary with the initial settings from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Settings_paraGet()
        {
            return CommandGetList(SettingType.InitialSettings, "SettingsParaGet");
        }

        /// <summary>
        /// Set a initial setting parameter.
        /// </summary>
        public bool Settings_paraSet(int parameter, int value)
        {
            return CommandSetList("SettingsParaSet", parameter, value);
        }

        /// <summary>
        /// Get a object with the errors from the status monitor module.
        /// </summary>
        /// <returns></returns>
        public StatusMonitor StatusMonitor_infoGet()
        {
            var statusMonitorInfo = new StatusMonitor();
            // Both lists are created up front, so a failed read returns empty lists and not null.
            statusMonitorInfo.statusErrors = new List<StatusError>();
            statusMonitorInfo.statusComponents = new List<StatusComponent>();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("StatusMonitorInfo", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    // A line with '|' and no ':' is an error row. A line with both characters is a
                    // component row. Any other line is checked for the current monitor time.
                    if (result[i].Contains("|") && !result[i].Contains(":"))
                    {
                        //Status
                        try
                        {
                            // Error-row columns in order are index, item, code, count, level,
                            // component and description. Extra columns fall through the switch
                            // unused.
                            var resultSplit = result[i].Split(new char[] { ':', '|' });
                            var statusErrorInstance = new StatusError();
                            for (int j = 0; j < resultSplit.Length; j++)
                            {
                                var resultValue = resultSplit[j].Trim();
                                switch (j)
                                {
                                    case 0:
                                        {
                                            if (!int.TryParse(resultValue, out statusErrorInstance.index))
                                            {
                                                // A non-numeric first column, such as a header row,
                                                // sets j past the end and stops the column loop.
                                                // item stays null, so the row is not added.
                                                j = 999;
                                            }
                                            break;
                                        }
                                    case 1:
                                        {
                                            statusErrorInstance.item = resultValue;
                                            break;
                                        }
                                    case 2:
                                        {
                                            statusErrorInstance.code = resultValue;
                                            break;
                                        }
                                    case 3:
                                        {
                                            // An unparsable count stays 0.
                                            int.TryParse(resultValue, out statusErrorInstance.count);
                                            break;
                                        }
                                    case 4:
                                        {
                                            statusErrorInstance.level = resultValue.ToUpper();
                                            break;
                                        }
                                    case 5:
                                        {
                                            statusErrorInstance.component = resultValue;
                                            break;
                                        }
                                    case 6:
                                        {
                                            statusErrorInstance.statusDescription = resultValue;
                                            break;
                                        }
                                }
                            }
                            // A row is kept once its item column was reached, even if later
                            // columns were missing.
                            if (statusErrorInstance.item != null)
                            {
                                statusMonitorInfo.statusErrors.Add(statusErrorInstance);
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    else if (result[i].Contains("|") && result[i].Contains(":"))
                    {
                        //Error
                        try
                        {
                            // The colon and the bars are both separators. Column 0 is the
                            // component, column 1 the status, and columns 2 to 5 are four times
                            // with their "[s]" suffix removed before parsing.
                            var resultSplit = result[i].Split(new char[] { ':', '|' });
                            var statusComponentInstance = new StatusComponent();
                            for (int j = 0; j < resultSplit.Length; j++)
                            {
                                var resultValue = resultSplit[j].Trim();
                                switch (j)
                                {
                                    case 0:
                                        {
                                            statusComponentInstance.component = resultValue;
                                            break;
                                        }
                                    case 1:
                                        {
                                            statusComponentInstance.status = resultValue.ToUpper();
                                            break;
                                        }
                                    case 2:
                                        {
                                            int.TryParse(resultValue.Replace("[s]", "").Trim(), out statusComponentInstance.timeError0);
                                            break;
                                        }
                                    case 3:
                                        {
                                            int.TryParse(resultValue.Replace("[s]", "").Trim(), out statusComponentInstance.timeError1);
                                            break;
                                        }
                                    case 4:
                                        {
                                            int.TryParse(resultValue.Replace("[s]", "").Trim(), out statusComponentInstance.timeError2);
                                            break;
                                        }
                                    case 5:
                                        {
                                            int.TryParse(resultValue.Replace("[s]", "").Trim(), out statusComponentInstance.timeError3);
                                            break;
                                        }
                                }
                            }
                            // Component rows are added even when some of their times failed to
                            // parse; those times stay 0.
                            statusMonitorInfo.statusComponents.Add(statusComponentInstance);
                        }
                        catch (Exception)
                        { }
                    }
                    else if (result[i].ToLower().Contains("current statusmonitortime"))
                    {
                        //Current time statusMonitor
                        var resultSplit = result[i].Split(new char[] { ':', '|' });
                        // This branch only sees lines without '|', because both earlier branches
                        // take every line that has one, so the split here is in effect on ':'.
                        // Column 1 is read as seconds.
                        int.TryParse(resultSplit[1].Replace("[s]", "").Trim(), out statusMonitorInfo.currentStatusMonitorTime);
                    }
                }
                // Only error rows end the retries; component rows alone do not. Rows already
                // collected stay in the lists, so a repeated send appends to them.
                if (statusMonitorInfo.statusErrors.Count > 0 || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return statusMonitorInfo;
        }

        /// <summary>
        /// Get a object with the errors from the StatusMonitor module.
        /// </summary>
        /// <returns></returns>
        public StatusMonitorErrorLog StatusMonitor_errorLog()
        {
            // The returned object always has three empty lists, because the reply of the command
            // below is not read.
            var statusErrorLog = new StatusMonitorErrorLog();
            statusErrorLog.startupTimes = new List<DateTime>();
            statusErrorLog.localFaults = new List<StatusMonitorError>();
            statusErrorLog.deviceFaults = new List<StatusMonitorError>();
            Connection_sendCommandWithResponse("StatusMonitorErrorLog", logResponse: false, logMessage: false, logCommand: true);
            return statusErrorLog;
        }

        /// <summary>
        /// Set valve state on a fourway module.
        /// </summary>
        public bool Valve_FourWaySet(int value)
        {
            // The value is sent as given, with no range check.
            return Connection_sendCommand("ValveSet4Way " + value.ToString());
        }

        /// <summary>
        /// Get valve cool parameters from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> VentCool_paraGet()
        {
            // The SettingType passed in selects the name mapping used by ConvertSettingsName for
            // this module.
            return CommandGetList(SettingType.VentCool, "VentCoolParaGet");
        }

        /// <summary>
        /// Set a valve cool parameter.
        /// </summary>
        public bool VentCool_paraSet(int parameter, int value)
        {
            // The value is sent as given, and the node 1 save in CommandSetList follows.
            return CommandSetList("VentCoolParaSet", parameter, value);
        }

        /// <summary>
        /// Get a dictionary with ventilation control parameters from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> VentCtrl_paraGet()
        {
            return CommandGetList(SettingType.VentCtrl, "VentCtrlParaGet");
        }

        /// <summary>
        /// Set a ventilation control parameter.
        /// </summary>
        public bool VentCtrl_paraSet(int parameter, int value)
        {
            return CommandSetList("VentCtrlParaSet", parameter, value);
        }

        /// <summary>
        /// Set the motor target position in %.
        /// </summary>
        public bool Motor_targetSet(MotorType motorType, int value)
        {
            try
            {
                // Clamped to 0–100, so 150 becomes 100 and -5 becomes 0.
                if (value > 100)
                {
                    value = 100;
                }
                else if (value < 0)
                {
                    value = 0;
                }
                // Bypass uses motor index 0, and TwoZoneValve and Bypass2 share index 1. Any other
                // MotorType keeps index 0.
                var parameter = 0;
                switch (motorType)
                {
                    case MotorType.Bypass:
                        {
                            parameter = 0;
                            break;
                        }
                    case MotorType.TwoZoneValve:
                    case MotorType.Bypass2:
                        {
                            parameter = 1;
                            break;
                        }
                }
                // For example, Bypass2 with 150 sends "MotorSetTarget 1 100".
                return Connection_sendCommand("MotorSetTarget " + parameter + " " + value);
            }
            catch (Exception)
            { }
            // Reached only when an exception was thrown above, for example by the send.
            return false;
        }

        /// <summary>
        /// Get a dictionary with the motor parameters from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Motor_paraGet(MotorType motorType)
        {
            var motorGroupNumber = 0;
            switch (motorType)
            {
                case MotorType.Bypass:
                    {
                        motorGroupNumber = 0;
                        break;
                    }
                case MotorType.TwoZoneValve:
                case MotorType.Bypass2:
                    {
                        motorGroupNumber = 1;
                        break;
                    }
            }
            // The group number is part of the command text, so CommandGetList checks that the
            // connection knows "MotorParaGet 1" as a whole, and sends that string.
            return CommandGetList(SettingType.Motor, "MotorParaGet " + motorGroupNumber);
        }

        /// <summary>
        /// Set a motor parameter.
        /// </summary>
        public bool Motor_paraSet(MotorType motorType, int parameter, int value)
        {
            var motorGroupNumber = 0;
            switch (motorType)
            {
                case MotorType.Bypass:
                    {
                        motorGroupNumber = 0;
                        break;
                    }
                case MotorType.TwoZoneValve:
                case MotorType.Bypass2:
                    {
                        motorGroupNumber = 1;
                        break;
                    }
            }
            // The group joins the command name, so Bypass2 with parameter 3 and value 40 sends
            // "MotorParaSet 1 3 40".
            return CommandSetList("MotorParaSet " + motorGroupNumber, parameter, value);
        }

        /// <summary>
        /// Get a dictionary with the night boost parameters from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> NightBoost_paraGet()
        {
            // Returns an empty dictionary when the connection does not know the command.
            return CommandGetList(SettingType.NightBoost, "NightBoostParaGet");
        }

        /// <summary>
        /// Set a night boost module parameter.
        /// </summary>
        public bool NightBoost_paraSet(int parameter, int value)
        {
            return CommandSetList("NightBoostParaSet", parameter, value);
        }

        /// <summary>
        /// Get a dictionary with the night boost information.
        /// </summary>
        /// <returns></returns>
        public Dictionary<SensorType, double> NightBoost_info()
        {
            var nightBoostInfo = new Dictionary<SensorType, double>();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("nightboostinfo", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains(":"))
                    {
                        try
                        {
                            var data = result[i].Split(new char[] { ':', '[' });
                            var sensor = data[0].Trim().ToLower();
                            // This flag is checked before numeric parsing because its value is
                            // text. "true" in any case gives 1, and any other text gives 0.
                            if (sensor.Contains("time condition ok"))
                            {
                                nightBoostInfo.Add(SensorType.NightBoostTimeConditionOk, data[1].Trim().ToLower() == "true" ? 1 : 0);
                            }
                            else if (double.TryParse(data[1], out double value))
                            {
                                if (sensor.Contains("temperature outside"))
                                {
                                    // Readings arrive in tenths, so 185 becomes 18.5.
                                    value /= 10.0;
                                    nightBoostInfo.Add(SensorType.NightBoostTemperatureOutside, value);
                                }
                                else if (sensor.Contains("temperature e_ref") && !sensor.Contains("threshold"))
                                {
                                    value /= 10.0;
                                    nightBoostInfo.Add(SensorType.NightBoostTemperatureEref, value);
                                }
                                else if (sensor.Contains("temperature e_ref threshold"))
                                {
                                    value /= 10.0;
                                    nightBoostInfo.Add(SensorType.NightBoostTemperatureErefThreshold, value);
                                }
                                else if (sensor.Contains("temperature t_in_comf"))
                                {
                                    value /= 10.0;
                                    nightBoostInfo.Add(SensorType.NightBoostTemperatureTinComfort, value);
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (nightBoostInfo.Count > 0 || retries == 0)
                {
                    break;
                }
                retries--;
            }
            return nightBoostInfo;
        }

        /// <summary>
        /// Get weather station information.
        /// </summary>
        /// <returns></returns>
        public WeatherStationInfo WeatherStation_get()
        {
            // Fields the reply does not mention keep their default values.
            var weatherInfo = new WeatherStationInfo();
            int retries = 2;
            while (true)
            {
                var result = Connection_sendCommandWithResponse("WeatherStationInfo", logResponse: false, logMessage: false, logCommand: true);
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains(":"))
                    {
                        try
                        {
                            // Only the text between the first and second colon is used, and its
                            // first space-separated token is the value.
                            var data = result[i].Split(':');
                            var values = data[1].Trim().Split(' ');
                            // The trimmed label is matched exactly and case-sensitively. Unknown
                            // labels are ignored.
                            switch (data[0].Trim())
                            {
                                case "Present":
                                    {
                                        // For example, "Present: true (X)" sets present to true
                                        // and type to "X". bool.Parse throws on any other word,
                                        // and the catch skips the line.
                                        weatherInfo.present = bool.Parse(values[0]);
                                        if (values.Length > 1)
                                        {
                                            weatherInfo.type = values[1].Replace("(", "").Replace(")", "");
                                        }
                                        break;
                                    }
                                case "Configuration":
                                    {
                                        // Configuration also sets present, to false when the text
                                        // contains "none". Whichever of Present and Configuration
                                        // comes later in the reply decides the value.
                                        weatherInfo.present = !data[1].ToLower().Contains("none");
                                        weatherInfo.type = data[1].Trim();
                                        break;
                                    }
                                case "Temp":
                                    {
                                        // The temperature is sent in tenths: 215 becomes 21.5.
                                        // Azimuth and elevation use the same scale, while
                                        // longitude and latitude are in hundredths.
                                        weatherInfo.temperature = double.Parse(values[0]) / 10.0;
                                        break;
                                    }
                                case "Wind":
                                    {
                                        weatherInfo.windSpeed = int.Parse(values[0]);
                                        break;
                                    }
                                case "GPS":
                                    {
                                        weatherInfo.gpsFix = bool.Parse(values[0]);
                                        break;
                                    }
                                case "Rain":
                                    {
                                        weatherInfo.raining = bool.Parse(values[0]);
                                        break;
                                    }
                                case "Sun South":
                                    {
                                        weatherInfo.sunLightSouth = int.Parse(values[0]);
                                        break;
                                    }
                                case "Sun East":
                                    {
                                        weatherInfo.sunLightEast = int.Parse(values[0]);
                                        break;
                                    }
                                case "Sun West":
                                    {
                                        weatherInfo.sunLightWest = int.Parse(values[0]);
                                        break;
                                    }
                                case "Light":
                                    {
                                        weatherInfo.light = int.Parse(values[0]);
                                        break;
                                    }
                                case "Year":
                                    {
                                        weatherInfo.year = int.Parse(values[0]);
                                        break;
                                    }
                                case "Month":
                                    {
                                        weatherInfo.month = int.Parse(values[0]);
                                        break;
                                    }
                                case "Day":
                                    {
                                        weatherInfo.day = int.Parse(values[0]);
                                        break;
                                    }
                                case "Hour":
                                    {
                                        weatherInfo.hour = int.Parse(values[0]);
                                        break;
                                    }
                                case "Minute":
                                    {
                                        weatherInfo.minute = int.Parse(values[0]);
                                        break;
                                    }
                                case "Second":
                                    {
                                        weatherInfo.second = int.Parse(values[0]);
                                        break;
                                    }
                                case "Azimuth":
                                    {
                                        weatherInfo.azimuth = double.Parse(values[0]) / 10.0;
                                        break;
                                    }
                                case "Elevation":
                                    {
                                        weatherInfo.elevation = double.Parse(values[0]) / 10.0;
                                        break;
                                    }
                                case "Longitude":
                                    {
                                        weatherInfo.longitude = double.Parse(values[0]) / 100.0;
                                        break;
                                    }
                                case "Latitude":
                                    {
                                        weatherInfo.latitude = double.Parse(values[0]) / 100.0;
                                        break;
                                    }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    else if (result[i].Contains("----------------------------"))
                    {
                        // The dashed separator line ends the read at once with the fields parsed
                        // so far.
                        return weatherInfo;
                    }
                }
                // This loop does not check whether anything was parsed. Without the separator line
                // it always makes three sends one second apart, each writing into the same object.
                if (retries == 0)
                {
                    break;
                }
                retries--;
                Thread.Sleep(1000);
            }
            return weatherInfo;
        }

        /// <summary>
        /// Get a dictionary with the Weather station Parameters from the console.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> WeatherStation_paraGet()
        {
            return CommandGetList(SettingType.WeatherStation, "WeatherStationParaGet");
        }

        /// <summary>
        /// Set a weather station parameter.
        /// </summary>
        public bool WeatherStation_paraSet(int parameter, int value)
        {
            return CommandSetList("WeatherStationParaSet", parameter, value);
        }

        /// <summary>
        /// Send command to trigger the weather station.
        /// </summary>
        /// <returns></returns>
        public bool WeatherStationTrigger()
        {
            return Connection_sendCommand("WeatherStationTrigger");
        }

        /// <summary>
        /// Set testmode on/off.
        /// </summary>
        public bool Testmode_testmodeSet(bool testmode)
        {
            // Turning test mode off sends "reset" and has no separate off command.
            if (testmode)
            {
                return Connection_sendCommand("TestMode");
            }
            else
            {
                return Connection_sendCommand("reset");
            }
        }

        /// <summary>
        /// Get the testmode state from the console.
        /// </summary>
        /// <returns></returns>
        public bool Testmode_testmodeGet()
        {
            var result = Connection_sendCommandWithResponse("DataInfo", logResponse: false, logMessage: false, logCommand: true);
            // Test mode counts as on when no line contains both "[datamngr]" and "info". An empty
            // reply therefore also yields true.
            return !result.Any(s => s.ToLower().Contains("[datamngr]") && s.ToLower().Contains("info"));
        }
    }
}
