/*
 * Reads and sets heating controller, heat pump, hygrostat, IO, inverter, log, Modbus, network and
 * node data by sending text commands through the driver's connection methods and parsing the text
 * lines that come back. Most readers follow one pattern: send the command, scan each response
 * line, split it on delimiters such as ':', '[', '.', '|' or spaces, match labels by lower-cased
 * substring, and parse values with TryParse so an unparseable numeric or boolean field keeps its
 * prior value. Most readers also wrap each line in a try block, so one malformed line is skipped
 * without ending the scan. Each retrying reader creates its result before a loop that sends the
 * command at most three times, so data from an earlier attempt stays in the result, and stops as
 * soon as its own completion test passes. Parameter reads and writes are handed to CommandGetList
 * and CommandSetList, and the connectedDevice field picks which Modbus commands are used.
 */
using static WeldaVo.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Data;
using System.Threading;
using System.Runtime.CompilerServices;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Gets the heating controller output.
        /// </summary>
        /// <returns>The heating controller output.</returns>
        public Constants.HeatingCtrlOutput HeatingCtrl_Output()
        {
            // The result is built once, outside the retry loop, so a field parsed on an earlier
            // attempt keeps its value if a later response lacks that label or carries an
            // unparseable value for it.
            Constants.HeatingCtrlOutput ret = new Constants.HeatingCtrlOutput();
            // Starting at 2, the counter allows three sends: attempt one fails the test and drops
            // it to 1, attempt two drops it to 0, and attempt three leaves through the retry == 0
            // branch whatever it returned.
            int retry = 2;
            while (true)
            {
                // The same command text is sent on every attempt; each response is a list of
                // lines, scanned from the start.
                var output = Connection_sendCommandWithResponse("heatingctrloutput");
                for (int i = 0; i < output.Count; i++)
                {
                    // Lines without a colon are ignored, since the label and value split below
                    // depends on one being present.
                    if (output[i].Contains(":"))
                    {
                        // Any exception while handling one line is swallowed, so a single
                        // malformed line cannot stop the remaining lines or the retry logic.
                        try
                        {
                            // Splitting on both ':' and '[' puts the label in split[0] and the
                            // text up to any bracket in split[1]; for a line such as "P HP: 45
                            // [%]" the label is "P HP" and the value "45", with the bracketed
                            // suffix discarded. A line containing a colon yields at least two
                            // parts, so split[1] exists.
                            var split = output[i].Split(new char[] { ':', '[' });
                            var type = split[0].Trim().ToLower();
                            var value = split[1].Trim();

                            // Labels are lower-cased and tested with Contains in this fixed order,
                            // and the first branch that matches wins, so a new label whose text
                            // contains an earlier branch's key would be captured by that earlier
                            // branch.
                            if (type.Contains("p hp"))
                            {
                                int intValue;
                                // A value that is not a whole number leaves PHp at whatever it
                                // held before, which on the first attempt is the value the new
                                // object started with.
                                if (int.TryParse(value, out intValue))
                                    ret.PHp = intValue;
                            }
                            else if (type.Contains("valve 3way"))
                            {
                                // Text fields such as the three-way valve value are stored as
                                // trimmed, without any check on their content.
                                ret.Valve3way = value;
                            }
                            else if (type.Contains("re1"))
                            {
                                bool boolValue;
                                // bool.TryParse accepts only "true" or "false" in any letter case,
                                // so a reply of "1" or "on" leaves the flag unchanged.
                                if (bool.TryParse(value, out boolValue))
                                    ret.Re1 = boolValue;
                            }
                            else if (type.Contains("re2"))
                            {
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.Re2 = boolValue;
                            }
                            else if (type.Contains("ch sp h") || type.Contains("ch sp high"))
                            {
                                // Both the short and long label spellings are accepted, and the
                                // raw number is divided by 10, so a reply of 455 becomes 45.5.
                                // double.TryParse uses the current culture, so the decimal
                                // separator it expects follows the machine settings.
                                double doubleValue;
                                if (double.TryParse(value, out doubleValue))
                                    ret.ChSpH = doubleValue / 10.0;
                            }
                            else if (type.Contains("dhw sp h") || type.Contains("dhw sp high"))
                            {
                                // Same divide-by-10 scaling as ChSpH: a raw 600 is stored as 60.0.
                                double doubleValue;
                                if (double.TryParse(value, out doubleValue))
                                    ret.DhwSpH = doubleValue / 10.0;
                            }
                            else if (type.Contains("bu hyb"))
                            {
                                // Parsed like the other flags; an unrecognised word keeps the
                                // previous BuHyb value.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.BuHyb = boolValue;
                            }
                            else if (type.Contains("installed type"))
                            {
                                // Stored after trimming; text after a second colon or a '[' in the
                                // line is lost because only split[1] is read.
                                ret.InstalledType = value;
                            }
                            else if (type.Contains("dhw state"))
                            {
                                // DhwState is the field the loop's completion test watches, so
                                // this assignment is what lets the method stop before using all
                                // three sends.
                                ret.DhwState = value;
                            }
                            else if (type.Contains("ch state"))
                            {
                                // The dhw state branch sits above this one; neither label text
                                // contains the other, so the order here does not change the
                                // result.
                                ret.Chstate = value;
                            }
                            else if (type.Contains("dhw avoid"))
                            {
                                // The dhw avoid key is tested before ch avoid; as with the state
                                // labels, the two keys do not contain each other.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.DhwAvoid = boolValue;
                            }
                            else if (type.Contains("ch avoid"))
                            {
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.ChAvoid = boolValue;
                            }
                            else if (type.Contains("transition time passed"))
                            {
                                // Only an exact true or false word changes TransitionTimePassed;
                                // other text leaves it as it was.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.TransitionTimePassed = boolValue;
                            }
                            else if (type.Contains("thermostatout"))
                            {
                                // The key has no space, so a reply written as "thermostat out"
                                // would not match this branch.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.ThermostatOut = boolValue;
                            }
                            else if (type.Contains("antilegionella active"))
                            {
                                // As with the other flags, a failed parse is silent and the field
                                // keeps its prior value.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.AntiLegionellaActive = boolValue;
                            }
                            else if (type.Contains("bu fth"))
                            {
                                // BuFth is matched after the bu hyb branch; the two keys share
                                // only the "bu " prefix, so neither captures the other.
                                bool boolValue;
                                if (bool.TryParse(value, out boolValue))
                                    ret.BuFth = boolValue;
                            }
                            else if (type.Contains("ch sp low"))
                            {
                                // Unlike ChSpH, the low setpoint is stored as parsed, with no
                                // division by 10, so a raw 200 stays 200.
                                double doubleValue;
                                if (double.TryParse(value, out doubleValue))
                                    ret.ChSpLow = doubleValue;
                            }
                            else if (type.Contains("dhw sp low"))
                            {
                                // DhwSpLow is likewise stored unscaled, while DhwSpH is divided by
                                // 10.
                                double doubleValue;
                                if (double.TryParse(value, out doubleValue))
                                    ret.DhwSpLow = doubleValue;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The loop ends once DhwState differs from the empty string or the retries are
                // used up; the method returns the object either way, so callers get whatever
                // fields were filled.
                if (ret.DhwState != "" || retry == 0)
                    break;
                // Decremented only after a failed completion test, so it counts the resends still
                // allowed.
                retry--;
            }

            // Returned even if no attempt set DhwState, so callers must treat untouched fields as
            // not reported.
            return ret;
        }
        /// <summary>
        /// Gets the heating controller parameters
        /// </summary>
        /// <returns>The heating controller parameters.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> HeatingCtrl_ParaGet()
        {
            // Hands the heating controller category and the HeatingCtrlParaGet command to the
            // shared list reader and returns its setting-to-row map.
            return this.CommandGetList(Constants.SettingType.HeatingCtrl, "HeatingCtrlParaGet");
        }

        /// <summary>
        /// Sets the heating controller parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool HeatingCtrl_ParaSet(int parameter, int value)
        {
            // Forwards the parameter number and value to the shared writer with the
            // HeatingCtrlParaSet command and returns its result unchanged.
            return CommandSetList("HeatingCtrlParaSet", parameter, value);
        }

        /// <summary>
        /// Gets the heating controller presets
        /// </summary>
        /// <returns>The heating controller presets.</returns>
        public Dictionary<int, string> HeatingCtrl_PresetListGet()
        {
            // The map is created once, so presets read on one attempt remain when the command is
            // sent again.
            Dictionary<int, string> ret = new Dictionary<int, string>();
            int retry = 2;
            while (true)
            {
                // Each attempt requests the whole preset list again rather than continuing where
                // the previous reply ended.
                var output = Connection_sendCommandWithResponse("PresetList");
                for (int i = 0; i < output.Count; i++)
                {
                    // Only lines containing a dot are candidates, because each preset is read as a
                    // number, a dot and a name.
                    if (output[i].Contains("."))
                    {
                        try
                        {
                            // A line such as "3. Comfort" splits into exactly two parts and yields
                            // key 3 with name "Comfort"; a name that itself contains a dot gives
                            // three parts and the line is skipped.
                            var split = output[i].Split(new char[] { '.' });
                            int intValue;
                            // Dictionary.Add throws for a key already present, for example when a
                            // resend lists the same preset again; the catch below swallows it, so
                            // the first name read for a number is kept.
                            if (split.Length == 2 && int.TryParse(split[0].Trim(), out intValue))
                                ret.Add(intValue, split[1].Trim());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // List.Contains needs an element equal to "Done" exactly, with matching case and
                // no extra text; without it the command is resent until retry reaches 0.
                if (output.Contains("Done") || retry == 0)
                    break;
                retry--;
            }

            // Returns whatever presets were collected, possibly none, after a "Done" reply or the
            // third send.
            return ret;
        }
        /// <summary>
        /// Gets the heat pump information.
        /// </summary>
        /// <returns>The heat pump information.</returns>
        public Constants.HeatPumpInfo HeatPump_InfoGet()
        {
            // Created before the retry loop, so values parsed on earlier attempts carry into later
            // ones.
            Constants.HeatPumpInfo ret = new Constants.HeatPumpInfo();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("heatpumpinfo");
                for (int i = 0; i < output.Count; i++)
                {
                    // Only lines that start with '-' and contain a colon are parsed here; all
                    // other lines are ignored.
                    if (output[i].StartsWith("-") && output[i].Contains(":"))
                    {
                        try
                        {
                            // Same split as the heating reader: label before the colon, value up
                            // to any '['; text following a '[' such as a unit is discarded.
                            var split = output[i].Split(new char[] { ':', '[' });
                            var type = split[0].Trim().ToLower();
                            var value = split[1].Trim();

                            // The "sub" exclusion matters because "substate" contains "state":
                            // without it a substate line would be written into state and the
                            // substate branch below would never be reached.
                            if (type.Contains("state") && !type.Contains("sub"))
                            {
                                ret.state = value;
                            }
                            else if (type.Contains("error"))
                            {
                                // Because error is tested before substate, a label containing both
                                // words is stored as the error.
                                ret.error = value;
                            }
                            else if (type.Contains("substate"))
                            {
                                ret.subState = value;
                            }
                            else if (type.Contains("requested power"))
                            {
                                // The power, air flow and compressor values are parsed as whole
                                // numbers; a decimal reply such as "1.5" fails TryParse and leaves
                                // the field at its earlier value.
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.requestedPower = intValue;
                            }
                            else if (type.Contains("actual power"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.actualPower = intValue;
                            }
                            else if (type.Contains("average power"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.averagePower = intValue;
                            }
                            else if (type.Contains("requested air flow"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.requestedAirFlow = intValue;
                            }
                            else if (type.Contains("actual air flow"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.actualAirFlow = intValue;
                            }
                            else if (type.Contains("requested water flow"))
                            {
                                // Water flow uses integer division by 10, so the fraction is
                                // dropped: a raw 57 is stored as 5, and a raw 9 as 0.
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.requestedWaterFlow = intValue / 10;
                            }
                            else if (type.Contains("actual water flow"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.actualWaterFlow = intValue / 10;
                            }
                            else if (type.Contains("requested compr. speed"))
                            {
                                // The key is written with the abbreviation and period exactly as
                                // "compr. speed"; a reply spelled out in full would not match.
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.requestedCompressorSpeed = intValue;
                            }
                            else if (type.Contains("actual compr. speed"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.actualCompressorSpeed = intValue;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // state is the completion field; when no line produced a state the command is
                // resent, up to three sends in total.
                if (ret.state != "" || retry == 0)
                    break;
                retry--;
            }

            // The object is returned whether or not state was ever filled.
            return ret;
        }
        /// <summary>
        /// Gets the heat pump error log.
        /// </summary>
        /// <returns>The heat pump error log.</returns>
        public List<Constants.HeatPumpError> HeatPump_ErrorLog()
        {
            // Entries collected on any attempt are kept, and the loop only retries while the list
            // is still empty.
            List<Constants.HeatPumpError> ret = new List<Constants.HeatPumpError>();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("heatpumperrorlog");
                for (int i = 0; i < output.Count; i++)
                {
                    // A log line must contain both a dot after its index and a colon between error
                    // name and value to be parsed.
                    if (output[i].Contains(".") && output[i].Contains(":"))
                    {
                        try
                        {
                            // Splitting on the square brackets and removing empty parts gives
                            // index text, time text and name/value text; for "0. [time] Fan: 12"
                            // the parts are "0. ", "time" and " Fan: 12". Colons inside the time
                            // do not disturb this because the brackets are split first.
                            var split = output[i].Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                            Constants.HeatPumpError hpError = new Constants.HeatPumpError();
                            int index;
                            // The dot is removed and int.TryParse tolerates the remaining spaces,
                            // so "0. " yields 0, stored as index 1; the stored index is therefore
                            // one greater than the printed one.
                            if (int.TryParse(split[0].Replace(".", ""), out index))
                                hpError.index = index + 1;
                            DateTime dateTime;
                            // DateTime.TryParse reads the bracketed text with the current
                            // culture's formats; on failure the time field keeps the value the new
                            // entry started with.
                            if (DateTime.TryParse(split[1], out dateTime))
                                hpError.time = dateTime;
                            // The name is the text before the first colon and the value the text
                            // after it; text after any further colon is dropped. If the third part
                            // or the value part is missing, the resulting index error is caught
                            // and the whole entry is skipped.
                            var errorValue = split[2].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            hpError.name = errorValue[0].Trim();
                            hpError.value = errorValue[1].Trim();
                            // An entry is added only after all parts were read without an
                            // exception, so partial entries never reach the list; the index and
                            // time may still hold their starting values if their TryParse failed.
                            ret.Add(hpError);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // An empty error log therefore costs three sends before an empty list is returned.
                if (ret.Count != 0 || retry == 0)
                    break;
                retry--;
            }

            // Entries keep the order of the response lines they came from.
            return ret;
        }
        /// <summary>
        /// Gets the heat pump monitoring.
        /// </summary>
        /// <returns>The heat pump monitoring.</returns>
        public List<Constants.HeatPumpMonitor> HeatPump_Monitor()
        {
            // Monitor entries accumulate across attempts; a retry only happens while nothing has
            // been collected.
            List<Constants.HeatPumpMonitor> ret = new List<Constants.HeatPumpMonitor>();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("heatpumpmonitor");
                for (int i = 0; i < output.Count; i++)
                {
                    if (output[i].StartsWith("-") && output[i].Contains(":"))
                    {
                        try
                        {
                            // For a line "- Fan speed: 1200" the split yields "- Fan speed" and "
                            // 1200"; the hyphen is then removed and both sides trimmed, giving
                            // name "Fan speed" and value "1200".
                            var valueType = output[i].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            Constants.HeatPumpMonitor hpMonitor = new Constants.HeatPumpMonitor();
                            // Replace removes every hyphen in the label, not only the leading one,
                            // so a label containing a hyphen is stored without it.
                            hpMonitor.name = valueType[0].Replace("-", "").Trim();
                            // The value stays as text, with parsing and units left to the caller;
                            // only the part between the first and second colon is kept.
                            hpMonitor.value = valueType[1].Trim();
                            // Each qualifying line becomes one entry; entries are not merged by
                            // name, so a repeated name appears more than once.
                            ret.Add(hpMonitor);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (ret.Count != 0 || retry == 0)
                    break;
                retry--;
            }

            return ret;
        }
        /// <summary>
        /// Gets the heat pump parameters
        /// </summary>
        /// <returns>The heat pump parameters.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> HeatPump_ParaGet()
        {
            // Same shared list reader as the other parameter getters, here with the heat pump
            // category and the HeatPumpParaGet command.
            return this.CommandGetList(Constants.SettingType.HeatPump, "HeatPumpParaGet");
        }
        /// <summary>
        /// Sets the heat pump parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool HeatPump_ParaSet(int parameter, int value)
        {
            // Passes through CommandSetList with the HeatPumpParaSet command; the bool it returns
            // is the caller's only success signal.
            return CommandSetList("HeatPumpParaSet", parameter, value);
        }
        /// <summary>
        /// Gets the hygrostat parameters
        /// </summary>
        /// <returns>The hygrostat parameters.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Hygro_ParaGet()
        {
            // Reads hygrostat settings through the shared list reader with the Hygro category and
            // the HygroParaGet command.
            return this.CommandGetList(Constants.SettingType.Hygro, "HygroParaGet");
        }
        /// <summary>
        /// Sets the hygro parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Hygro_ParaSet(int parameter, int value)
        {
            // Writes one hygrostat parameter via CommandSetList with the HygroParaSet command and
            // returns its result.
            return CommandSetList("HygroParaSet", parameter, value);
        }

        /// <summary>
        /// Gets the TCP/IP and board information.
        /// </summary>
        /// <returns>The TCP/IP and board information.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Io_infoGet()
        {
            // Sends the same IoParaGet command as Io_paraGet and differs only in the category
            // flags: TCP/IP info and board info, combined with a bitwise OR and passed as one
            // value.
            return this.CommandGetList(Constants.SettingType.TcpIpInfo | Constants.SettingType.BoardInfo, "IoParaGet");
        }
        /// <summary>
        /// Gets the Modbus and TCP/IP configuration.
        /// </summary>
        /// <returns>The Modbus and TCP/IP configuration.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Io_paraGet()
        {
            // Uses IoParaGet again but with the Modbus and TCP/IP parameter flags, the same two
            // categories that Io_paraSet accepts for writing.
            return this.CommandGetList(Constants.SettingType.ModBus | Constants.SettingType.TcpIpPara, "IoParaGet");
        }
        /// <summary>
        /// Sets the io parameter
        /// </summary>
        /// <param name="settingType">Type of the setting.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Io_paraSet(Constants.SettingType settingType, int parameter, int value)
        {
            // Converts the number to text with ToString and defers to the string overload, so both
            // overloads share one category check.
            return Io_paraSet(settingType, parameter, value.ToString());
        }

        /// <summary>
        /// Sets the io parameter
        /// </summary>
        /// <param name="settingType">Type of the setting.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="valueString">The value string.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Io_paraSet(Constants.SettingType settingType, int parameter, string valueString)
        {
            // The switch compares the whole enum value, so a combined flag such as ModBus |
            // TcpIpPara, or any other category, reaches default and returns false without sending
            // anything.
            switch (settingType)
            {
                case SettingType.ModBus:
                    // Modbus parameters go out through ioParaSet with -1 and 0 as the trailing
                    // arguments; TCP/IP parameters use the same command with 1 in the last
                    // position, the only difference between the two cases.
                    return CommandSetList("ioParaSet", parameter, valueString, -1, 0);

                case SettingType.TcpIpPara:
                    return CommandSetList("ioParaSet", parameter, valueString, -1, 1);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the inverter control info
        /// </summary>
        /// <returns>The inverter control info.</returns>
        public Constants.InvertorCtrlInfo Invertor_CtrlInfoGet()
        {
            // Reuses one object across up to three attempts, stopping once state is filled.
            Constants.InvertorCtrlInfo ret = new Constants.InvertorCtrlInfo();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("invertorctrlinfo", 3, false, false);
                for (int i = 0; i < output.Count; i++)
                {
                    // Same filter as HeatPump_InfoGet: lines must begin with '-' and contain a
                    // colon, and the value is the text up to any '['.
                    if (output[i].StartsWith("-") && output[i].Contains(":"))
                    {
                        try
                        {
                            var split = output[i].Split(new char[] { ':', '[' });
                            var type = split[0].Trim().ToLower();
                            var value = split[1].Trim();

                            // state is tested first with no "sub" exclusion, so any label
                            // containing "state" lands here, including an error label that also
                            // contains "state".
                            if (type.Contains("state"))
                            {
                                ret.state = value;
                            }
                            else if (type.Contains("error"))
                            {
                                ret.error = value;
                            }
                            else if (type.Contains("requested speed"))
                            {
                                // Speeds are parsed as whole numbers; a failed parse keeps the
                                // previous value.
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.requestedSpeed = intValue;
                            }
                            else if (type.Contains("actual speed"))
                            {
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                    ret.actualSpeed = intValue;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // As in the heat pump reader, an empty state triggers a resend until retry reaches
                // 0.
                if (ret.state != "" || retry == 0)
                    break;
                retry--;
            }

            return ret;
        }
        /// <summary>
        /// Gets the inverter registers.
        /// </summary>
        /// <param name="inputRegisters">if set to <c>true</c> [input registers].</param>
        /// <returns>The inverter registers.</returns>
        public Dictionary<int, int> Invertor_RegisterGet(bool inputRegisters)
        {
            // Register numbers map to their values, and the map persists across attempts.
            Dictionary<int, int> ret = new Dictionary<int, int>();
            int retry = 2;
            // The search text selects which group of the invertorinfo listing is read: the lines
            // after the heading containing "input registers" or "holding registers", compared in
            // lower case.
            var searchType = "";
            if (inputRegisters)
                searchType = "input registers";
            else
                searchType = "holding registers";
            // start is declared outside the retry loop, so once a heading has been seen it stays
            // true for all later attempts too.
            bool start = false;
            while (true)
            {
                // The full invertorinfo listing is requested each time and only the wanted group
                // is picked out.
                var output = Connection_sendCommandWithResponse("invertorinfo");
                for (int i = 0; i < output.Count; i++)
                {
                    if (output[i].StartsWith("-") && output[i].Contains(":"))
                    {
                        // The heading itself begins with '-' and has a colon, so it passes the
                        // filter above; it only switches parsing on and is not stored.
                        if (output[i].ToLower().Contains(searchType))
                        {
                            start = true;
                            continue;
                        }

                        if (start)
                        {
                            // Each register line is read as "-register: value"; for "-12: 345" the
                            // hyphen is removed to give 12, and int.TryParse accepts " 345" with
                            // its leading space, giving 345.
                            var valueType = output[i].Split(new char[] { ':' });
                            int register;
                            int value;
                            // The first line after the heading that does not parse this way, such
                            // as the next group's heading, ends the scan of this response, which
                            // keeps the other register group out of the map.
                            if (!int.TryParse(valueType[0].Replace("-", ""), out register) || !int.TryParse(valueType[1], out value))
                                break;
                            // This Add is outside any try block, so a register number repeated in
                            // one response makes Dictionary.Add throw out of the method.
                            ret.Add(register, value);
                        }
                    }
                }

                // Retries only while no register was read, for up to three sends.
                if (ret.Count != 0 || retry == 0)
                    break;
                retry--;
            }

            // Returns the registers of the requested group; an empty map means no heading or no
            // parsable register line was seen in three sends.
            return ret;
        }

        /// <summary>
        /// Sets the inverter register.
        /// </summary>
        /// <param name="register">The register.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Invertor_RegisterSet(int register, int value)
        {
            // Builds the command text from the two numbers, for example register 5 and value 100
            // give "InvertorSetHreg 5 100", and returns the send result as the success flag.
            return Connection_sendCommand("InvertorSetHreg " + register.ToString() + " " + value.ToString(), false, 2);
        }

        /// <summary>
        /// Gets the log data.
        /// </summary>
        /// <returns>The log data.</returns>
        public List<System.Tuple<int, string>> Log_print()
        {
            // Each tuple pairs a node number with a log text, and entries from all attempts are
            // gathered in one list.
            List<Tuple<int, string>> ret = new List<Tuple<int, string>>();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("LogPrint", 3, false, false);
                for (int i = 0; i < output.Count; i++)
                {
                    // Lines mentioning "event" in any case are parsed word by word; all other
                    // lines go to the colon-separated branch below.
                    if (output[i].ToLower().Contains("event"))
                    {
                        try
                        {
                            // Splitting on single spaces leaves empty strings wherever spaces
                            // repeat; those are skipped by the check below.
                            var split = output[i].Split(new char[] { ' ' });
                            int node = 0;
                            string logValue = "";
                            int mode = 0;
                            // The loop is a small state machine: a word containing "node" sets
                            // mode 1 and one containing "event" sets mode 2, and the next
                            // non-empty word clears the mode and reads the word after it. For
                            // "Node : 3 Event : Fan" the words are Node, :, 3, Event, :, Fan, so
                            // the ':' after Node reads 3 as the node and the ':' after Event reads
                            // "Fan" as the text.
                            for (int j = 0; j < split.Length; j++)
                            {
                                if (split[j] != "")
                                {
                                    if (split[j].ToLower().Contains("node"))
                                    {
                                        mode = 1;
                                        continue;
                                    }
                                    else if (split[j].ToLower().Contains("event"))
                                    {
                                        mode = 2;
                                        continue;
                                    }

                                    if (mode == 1)
                                    {
                                        mode = 0;
                                        // int.Parse throws on text that is not a number, and
                                        // split[j + 1] throws past the end of the array; either
                                        // exception is caught below and the whole line is dropped.
                                        node = int.Parse(split[j + 1].Trim());
                                    }
                                    else if (mode == 2)
                                    {
                                        mode = 0;
                                        // Only one word after the event keyword is kept, so a
                                        // multi-word event text is cut at the first space.
                                        logValue = split[j + 1].Trim();
                                    }
                                }
                            }
                            // A line is added even when a keyword had no following words, leaving
                            // node 0 or an empty text in the tuple.
                            ret.Add(new Tuple<int, string>(node, logValue));
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            // Other lines are read as colon-separated fields; fewer than three
                            // parts means there is no node and text, and the line is skipped.
                            var split = output[i].Split(new char[] { ':' });
                            if (split.Length <= 2)
                                continue;
                            int node;
                            // The second field has "node" removed after lower-casing, so "12:Node
                            // 4:Fan on" gives node 4 and text "fan on"; the text is lower-cased
                            // and anything after a third colon is dropped.
                            if (int.TryParse(split[1].ToLower().Replace("node", "").Trim(), out node))
                                ret.Add(new Tuple<int, string>(node, split[2].ToLower().Trim()));
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Unlike the preset reader, completion here is any line containing "done" in any
                // case, not an exact element match.
                if (output.Exists((string x) => x.ToLower().Contains("done")) || retry == 0)
                    break;
                retry--;
            }

            // Because the loop stops only on "done" or exhausted retries, a reply without "done"
            // is followed by a resend whose lines are appended after the earlier ones, so the same
            // log entries can appear twice.
            return ret;
        }

        /// <summary>
        /// Clear the node log.
        /// </summary>
        public void Log_clear()
        {
            // Sends LogClear and discards the returned status, so callers cannot tell whether the
            // log was cleared.
            Connection_sendCommand("LogClear", false, 2);
        }

        /// <summary>
        /// Gets the modbus parameters.
        /// </summary>
        /// <returns>The modbus parameters.</returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Modbus_paraGet()
        {

            // connectedDevice selects the path: the four box device types read Modbus settings
            // through the IO command, and all other device types use the dedicated Modbus
            // commands.
            switch (connectedDevice)
            {
                case ComponentType.NornetixBoxEnergyRv:
                case ComponentType.NornetixBoxEnergyLt:
                case ComponentType.NornetixBoxTransfer:
                case ComponentType.NornetixBoxEco:
                    // Two separate IoParaGet reads are made: the first only to learn the board's
                    // product version, the second for the Modbus settings that are returned.
                    var boardData = this.CommandGetList(Constants.SettingType.BoardInfo, "IoParaGet");
                    var ret = this.CommandGetList(Constants.SettingType.ModBus, "IoParaGet");

                    // ContainsKey is checked first so a board reply without a product version
                    // neither throws nor filters; only the exact version value 21123 triggers the
                    // removal.
                    if (boardData.ContainsKey(Setting.IoBoardInfoProductVersion) && boardData[Setting.IoBoardInfoProductVersion].value == 21123)
                    {
                        // ToArray snapshots the matching entries before the loop, because removing
                        // keys from a Dictionary while enumerating it throws
                        // InvalidOperationException. Parity, speed and stop-bit settings are
                        // removed, leaving the rest of the Modbus settings.
                        foreach (var item in ret.Where(x => x.Key == Setting.ModBusParity || x.Key == Setting.ModBusSpeed || x.Key == Setting.ModBusStopbit).ToArray())
                        {
                            ret.Remove(item.Key);
                        }
                    }

                    // The box path returns here, so the fallback address lookup below is never
                    // used for box devices.
                    return ret;
                default:
                    // On other devices ModbusParaGet is tried first; when it yields no settings at
                    // all, the address is read with ModbusAddressGet instead.
                    ret = this.CommandGetList(Constants.SettingType.ModBus, "ModbusParaGet");
                    if (ret.Count == 0)
                    {
                        // The fallback request passes 3, false and false to the response call, the
                        // same extra arguments used by Log_print.
                        var output = Connection_sendCommandWithResponse("ModbusAddressGet", 3, false, false);
                        for (int i = 0; i < output.Count; i++)
                        {
                            // The first line containing "modbus address" in any case is used, and
                            // the loop stops after it whether or not its number parses.
                            if (output[i].ToLower().Contains("modbus address"))
                            {
                                Constants.ConfigRow addressRow = new Constants.ConfigRow();
                                int value;
                                // The label is removed and int.TryParse tolerates the remaining
                                // spaces, so "Modbus address 7" gives 7; text that still is not a
                                // number leaves the map empty.
                                if (!int.TryParse(output[i].ToLower().Replace("modbus address", ""), out value))
                                    break;
                                addressRow.value = value;
                                // parameterId -1 marks this row as the address; Modbus_paraSet
                                // treats parameter -1 as a request to send modbusAddressSet, so
                                // the value round-trips through the matching setter.
                                addressRow.parameterId = -1;
                                addressRow.setting = Setting.ModBusAddress;
                                addressRow.originalName = "modbus address";
                                // This row is the only entry in the returned map when the fallback
                                // succeeds.
                                ret.Add(Setting.ModBusAddress, addressRow);
                                break;
                            }
                        }
                    }
                    // The result may be empty if both the parameter list and the address lookup
                    // produced nothing.
                    return ret;
            }
        }
        /// <summary>
        /// Sets Modbus parameter
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Modbus_paraSet(int parameter, int value)
        {
            switch (connectedDevice)
            {
                case ComponentType.NornetixBoxEnergyRv:
                case ComponentType.NornetixBoxEnergyLt:
                case ComponentType.NornetixBoxTransfer:
                case ComponentType.NornetixBoxEco:
                    // Box devices write Modbus parameters through Io_paraSet with the ModBus
                    // category, mirroring how Modbus_paraGet reads them through IoParaGet.
                    return Io_paraSet(Constants.SettingType.ModBus, parameter, value);
                default:
                    // -1 is the address row produced by Modbus_paraGet's fallback, so it takes the
                    // dedicated address command instead of the parameter list.
                    if (parameter == -1)
                    {
                        var ret = Connection_sendCommand("modbusAddressSet " + value.ToString(), false, 2);
                        // Node_saveData(1) is called whatever the send returned; the result
                        // reported to the caller is the send result, not the save.
                        Node_saveData(1);
                        return ret;
                    }
                    // Any other parameter number goes through the shared list writer with the
                    // modbusParaSet command.
                    return CommandSetList("modbusParaSet", parameter, value);
            }
        }

        /// <summary>
        /// Gets the network.
        /// </summary>
        /// <returns>The network.</returns>
        public Dictionary<int, Constants.NetworkRow> Netw_networkGet()
        {
            // Rows are keyed by node number, and the map survives retries.
            Dictionary<int, Constants.NetworkRow> ret = new Dictionary<int, Constants.NetworkRow>();
            // Maps column index to header text; it is filled from the header row, looked up for
            // every data cell, and not cleared between attempts.
            Dictionary<int, string> tableheaders = new Dictionary<int, string>();

            // Retry, sometimes 0 nodes are listed
            int retry = 2;
            while (true)
            {
                // The response call receives 5, two false flags and the end-of-list text; the
                // parser below also checks for that text itself.
                var output = Connection_sendCommandWithResponse("Network", 5, false, false, "--- end list ---");
                // tableStart is reset for each response, so data rows are parsed only after that
                // response's own header row has been seen.
                bool tableStart = false;
                for (int i = 0; i < output.Count; i++)
                {
                    if (tableStart)
                    {
                        try
                        {
                            // The end marker stops parsing of the rest of this response; it is
                            // checked only once the header has been found.
                            if (output[i].Contains("--- end list ---"))
                                break;
                            // Cells are split on '|' without trimming; int.TryParse and
                            // double.TryParse accept the surrounding spaces, and text columns are
                            // trimmed where they are stored.
                            var split = output[i].Split(new char[] { '|' });
                            // Rows with 15 or fewer pipe-separated parts are skipped; the same
                            // threshold decides which line counts as a header.
                            if (split.Length > 15)
                            {
                                Constants.NetworkRow networkRow = new Constants.NetworkRow();

                                for (int j = 0; j < split.Length; j++)
                                {
                                    // Header texts are compared exactly as trimmed, with case, so
                                    // "node" must be lower case and "Error" capitalised; unknown
                                    // headers fall through and are ignored. A row with more
                                    // columns than the header causes a KeyNotFoundException,
                                    // caught below, which drops the row.
                                    switch (tableheaders[j])
                                    {
                                        case "node":
                                            int intValue;
                                            // A node cell that is not a number leaves node at the
                                            // value a new NetworkRow starts with, and that value
                                            // becomes the dictionary key at the end.
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.node = intValue;
                                            break;

                                        case "netw":
                                            // Network kinds rf, wi and virt map to the
                                            // Communication values; any other text, including an
                                            // empty cell, gives Communication.None.
                                            switch (split[j].Trim().ToLower())
                                            {
                                                case "rf":
                                                    networkRow.netw = Communication.Rf;
                                                    break;

                                                case "wi":
                                                    networkRow.netw = Communication.Wired;
                                                    break;

                                                case "virt":
                                                    networkRow.netw = Communication.Virtual;
                                                    break;

                                                default:
                                                    networkRow.netw = Communication.None;
                                                    break;
                                            }
                                            break;

                                        case "addr":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.addr = intValue;
                                            break;

                                        case "sub":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.sub = intValue;
                                            break;

                                        case "type":
                                            // Text columns such as type, stts, tree and info are
                                            // trimmed and lower-cased before storing.
                                            networkRow.type = split[j].Trim().ToLower();
                                            break;

                                        case "ptcl":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.ptcl = intValue;
                                            break;

                                        case "cerr":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.cerr = intValue;
                                            break;

                                        case "prnt":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.prnt = intValue;
                                            break;

                                        case "asso":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.asso = intValue;
                                            break;

                                        case "stts":
                                            networkRow.stts = split[j].Trim().ToLower();
                                            break;

                                        case "stat":
                                            // Status codes are matched after trimming and
                                            // lower-casing; "auto" and "aut0" both mean automatic
                                            // mode, and an unknown code becomes Status.None.
                                            switch (split[j].Trim().ToLower())
                                            {
                                                case "auto":
                                                case "aut0":
                                                    networkRow.stat = Status.AutomaticMode;
                                                    break;
                                                case "aut1":
                                                    networkRow.stat = Status.Boost10min;
                                                    break;
                                                case "aut2":
                                                    networkRow.stat = Status.Boost20min;
                                                    break;
                                                case "aut3":
                                                    networkRow.stat = Status.Boost30min;
                                                    break;
                                                case "man1":
                                                    networkRow.stat = Status.ManualMode1;
                                                    break;
                                                case "man2":
                                                    networkRow.stat = Status.ManualMode2;
                                                    break;
                                                case "man3":
                                                    networkRow.stat = Status.ManualMode3;
                                                    break;
                                                case "empt":
                                                    networkRow.stat = Status.EmptyHouse;
                                                    break;
                                                case "cnt1":
                                                    networkRow.stat = Status.PermanentManualMode1;
                                                    break;
                                                case "cnt2":
                                                    networkRow.stat = Status.PermanentManualMode2;
                                                    break;
                                                case "cnt3":
                                                    networkRow.stat = Status.PermanentManualMode3;
                                                    break;
                                                case "alrm":
                                                    networkRow.stat = Status.AlarmMode;
                                                    break;
                                                default:
                                                    networkRow.stat = Status.None;
                                                    break;
                                            }
                                            break;
                                        case "cntdwn":
                                            double doubleValue;
                                            if (double.TryParse(split[j], out doubleValue))
                                                networkRow.cntdwn = (int)Math.Round(doubleValue / 60.0);
                                            break;
                                        // Both header spellings "%dbt" and "dbt" fill the same
                                        // field.
                                        case "%dbt":
                                        case "dbt":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.dbt = intValue;
                                            break;
                                        case "trgt":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.trgt = intValue;
                                            break;
                                        case "cval":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.cval = intValue;
                                            break;
                                        case "snsr":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.snsr = intValue;
                                            break;
                                        case "ovrl":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.ovrl = intValue;
                                            break;
                                        case "capin":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.capin = intValue;
                                            break;
                                        case "capout":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.capout = intValue;
                                            break;
                                        case "tree":
                                            networkRow.tree = split[j].Trim().ToLower();
                                            break;
                                        case "temp":
                                            if (double.TryParse(split[j], out doubleValue))
                                                networkRow.temp = doubleValue / 10.0;
                                            break;
                                        case "info":
                                            networkRow.info = split[j].Trim().ToLower();
                                            break;
                                        case "blnc":
                                            if (int.TryParse(split[j], out intValue))
                                                networkRow.blnc = intValue;
                                            break;
                                        case "Error":
                                            // The error text is upper-cased, unlike the other text
                                            // columns, which are lower-cased.
                                            networkRow.error = split[j].Trim().ToUpper();
                                            break;
                                    }
                                }

                                // Dictionary.Add throws when the node number repeats; the catch
                                // then drops that row, keeping the first row for the node.
                                ret.Add(networkRow.node, networkRow);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (output[i].Contains("node") && output[i].Contains("type"))
                    {
                        // A header is the first line holding both "node" and "type" with more than
                        // 15 pipe-separated parts; its trimmed cells become the column names.
                        var split = output[i].Split(new char[] { '|' });
                        if (split.Length > 15)
                        {
                            for (int j = 0; j < split.Length; j++)
                            {
                                // Header cells are stored trimmed but with their original case,
                                // which is why the switch above compares exact texts.
                                tableheaders[j] = split[j].Trim();
                            }
                            // From the next line on, each line is treated as a data row until the
                            // end marker.
                            tableStart = true;
                        }
                    }
                }

                // The method returns once any row was read; an empty table is requested up to
                // three times.
                if (ret.Count > 0 || retry == 0)
                    break;
                retry--;
            }

            return ret;
        }

        /// <summary>
        /// Gets the network version.
        /// </summary>
        public Dictionary<int, string> Netw_versionGet()
        {
            // Node number to version text, kept across attempts.
            Dictionary<int, string> ret = new Dictionary<int, string>();
            int retry = 2;
            while (true)
            {
                // The response call is given "end list" as its fifth argument here, a shorter text
                // than the marker Netw_networkGet passes.
                var output = Connection_sendCommandWithResponse("netwversion", 5, false, false, "end list");
                bool tableStart = false;
                for (int i = 0; i < output.Count; i++)
                {
                    if (output[i].Contains("|"))
                    {
                        // Parsing is only enabled for lines after the header; because the header
                        // test runs after this block, the header row itself is never parsed as
                        // data.
                        if (tableStart)
                        {
                            try
                            {
                                var split = output[i].Split(new char[] { '|' });
                                int key;
                                // Rows whose first column is not a node number, such as separator
                                // lines, are skipped; the version is taken from the third column,
                                // split[2], trimmed and lower-cased, and a row with fewer than
                                // three columns throws there and the catch drops it.
                                if (int.TryParse(split[0].Trim(), out key) && split.Length > 1)
                                {
                                    var value = split[2].Trim().ToLower();
                                    ret.Add(key, value);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // The header is recognised by the words "node" and "version" on a line
                        // that also contains '|'.
                        if (output[i].Contains("node") && output[i].Contains("version"))
                        {
                            tableStart = true;
                        }
                    }
                }

                // Any collected entry ends the loop; an empty table is requested up to three
                // times.
                if (ret.Count > 0 || retry == 0)
                    break;
                retry--;
            }

            return ret;
        }

        /// <summary>
        /// Gets the network serial.
        /// </summary>
        public Dictionary<int, string> Netw_serialGet()
        {
            // Node number to serial text, filled the same way as in Netw_versionGet.
            Dictionary<int, string> ret = new Dictionary<int, string>();
            int retry = 2;
            while (true)
            {
                var output = Connection_sendCommandWithResponse("netwserial", 5, false, false, "end list");
                bool tableStart = false;
                for (int i = 0; i < output.Count; i++)
                {
                    if (output[i].Contains("|"))
                    {
                        if (tableStart)
                        {
                            try
                            {
                                var split = output[i].Split(new char[] { '|' });
                                int key;
                                if (int.TryParse(split[0].Trim(), out key) && split.Length > 1)
                                {
                                    // Unlike the version reader, the serial text is trimmed but
                                    // keeps its letter case.
                                    var value = split[2].Trim();
                                    ret.Add(key, value);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Parsing starts after a line containing "node" and "version", the same
                        // header test Netw_versionGet uses.
                        if (output[i].Contains("node") && output[i].Contains("version"))
                        {
                            tableStart = true;
                        }
                    }
                }

                if (ret.Count > 0 || retry == 0)
                    break;
                retry--;
            }

            return ret;
        }

        /// <summary>
        /// Sets the network installer.
        /// </summary>
        /// <param name="installer">if set to <c>true</c> [installer].</param>
        /// <returns>
        ///   <c>true</c> on success.
        /// </returns>
        public bool Netw_installerSet(bool installer)
        {
            // The flag becomes the argument 1 or 0 of InstallerSet, and the send result is
            // returned as success.
            if (installer)
                return Connection_sendCommand("InstallerSet 1", false, 2);
            return Connection_sendCommand("InstallerSet 0", false, 2);
        }

        /// <summary>
        /// Gets the network installer.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if installset.
        /// </returns>
        public bool Netw_installerGet()
        {
            // Reads the current state through Comm_info; only an installState of exactly 2 counts
            // as installer mode being set.
            return Comm_info().installState == 2;
        }

        /// <summary>
        /// Clear all the nodes.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if succesful.
        /// </returns>
        public bool Netw_clear()
        {
            // Clearing the nodes is the same operation as a reset to defaults, so this simply
            // returns that method's result.
            return Netw_resetToDefaults();
        }

        /// <summary>
        /// Reset all nodes to default.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if succesful.
        /// </returns>
        public bool Netw_resetToDefaults()
        {
            // Installer mode is requested first; if that first send does not report success the
            // confirmation loop is skipped and the method goes straight to clearing.
            if (Connection_sendCommand("InstallerSet 1", true, 2))
            {
                Thread.Sleep(2000);
                // Check install state
                int tryCount = 0;
                // Up to five more attempts follow, each resending InstallerSet 1 and waiting 2
                // seconds, until Netw_installerGet reports installState 2; after five the method
                // continues even if the state was never confirmed.
                while (!Netw_installerGet() && tryCount < 5)
                {
                    Connection_sendCommand("InstallerSet 1", true, 2);
                    Thread.Sleep(2000);
                    tryCount++;
                }
            }

            // NetworkClear is used when the node offers it, with ResetToDefaults as the fallback;
            // if neither exists the method returns false without clearing, though installer mode
            // may already have been requested.
            if (Connection_commandExist("NetworkClear", true))
            {
                Connection_sendCommand("NetworkClear", false, 2); // Clear table
            }
            else if (Connection_commandExist("ResetToDefaults", true))
            {
                Connection_sendCommand("ResetToDefaults", false, 2); // Clear Table
            }
            else
                return false;

            // The 8 second wait follows the clear command; at worst the method blocks about 2 + 5
            // × 2 + 8 = 20 seconds plus command time, and it returns true without checking the
            // clear command's result.
            Thread.Sleep(8000);
            return true;
        }

        /// <summary>
        /// Test if node is alive
        /// </summary>
        /// <param name="nodeNumber">The node number.</param>
        public bool Node_isAlive(int nodeNumber)
        {
            // Retry, sometimes network goes to sleep
            for (int i = 0; i < 2; i++)
            {
                // Probes by asking for parameter 0 of the node, for example "NodeParaGet 5 0" for
                // node 5, and treats a successful send as alive; two attempts are made before
                // giving up.
                if (Connection_sendCommand("NodeParaGet " + nodeNumber.ToString() + " 0", true, 2))
                {
                    return true;
                }
            }
            // False only after both sends failed.
            return false;
        }

        /// <summary>
        /// Gets the node information
        /// </summary>
        /// <param name="nodeNumber">The node number.</param>
        /// <returns>The node information.</returns>
        public NodeInfo Node_infoGet(int nodeNumber)
        {
            // One NodeInfo is reused across attempts, so a software version found earlier survives
            // a retry whose reply lacks it.
            NodeInfo ret = new NodeInfo();

            int retry = 2;
            while (true)
            {
                // The node number is appended to nodeinfo, so node 5 sends "nodeinfo 5".
                var output = Connection_sendCommandWithResponse("nodeinfo " + nodeNumber.ToString(), 10);
                for (int i = 0; i < output.Count; i++)
                {
                    // Only lines mentioning applsw or serial in any case are parsed.
                    if (output[i].ToLower().Contains("applsw") || output[i].ToLower().Contains("serial"))
                    {
                        try
                        {
                            // Splitting on spaces with empty parts removed makes the first word
                            // the label and the second the value; the label must be exactly
                            // "applsw" or "serial", so "Serial 123456789012" sets SerialNumber
                            // while a line whose first word is "serialno" is ignored. A label with
                            // no second word throws on split[1] and the line is skipped.
                            var split = output[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            switch (split[0].Trim().ToLower())
                            {
                                case "applsw":
                                    // Only the second word is kept, so a version containing spaces
                                    // is cut at the first one.
                                    ret.SoftwareVersion = split[1].Trim();
                                    break;
                                case "serial":
                                    ret.SerialNumber = split[1].Trim();
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // The loop retries only while no serial number was found, even if the software
                // version is already known.
                if (!string.IsNullOrEmpty(ret.SerialNumber) || retry == 0)
                    break;
                retry--;
            }

            // A serial is kept only if it is exactly 12 characters long and contains no '?'; an
            // 11-character serial, or one with '?', becomes null.
            if (string.IsNullOrEmpty(ret.SerialNumber) || ret.SerialNumber.Length != 12 || ret.SerialNumber.Contains("?"))
                ret.SerialNumber = null;
            // An empty software version is also turned into null, so callers test for null rather
            // than for an empty string.
            if (string.IsNullOrEmpty(ret.SoftwareVersion))
                ret.SoftwareVersion = null;
            // Either field may be null on return, and callers get no other signal that the node
            // did not answer.
            return ret;
        }
    }
}
