/*
 * Queries and configures the subsystems of a connected unit over a line-based text command
 * channel. Each info getter sends one command through Connection_sendCommandWithResponse, scans
 * the returned lines for "key: value" entries, and fills a Constants result object. An exception
 * on one line is swallowed, so the other fields are still filled. Most getters repeat the query up
 * to three times until a field shows a usable answer, and some pause a second between tries.
 * Parameter get and set calls delegate to CommandGetList and CommandSetList, plain actions go to
 * Connection_sendCommand, and many readings arrive in tenths and are divided by ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using static WeldaVo.Constants;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Sends "boilerctrlinfo" and repeats it, with no pause, until availableMask differs from
        /// "". Because the same object is reused across attempts, fields parsed in an earlier
        /// attempt stay set. Whatever was gathered is returned, even if the mask never filled.
        /// </summary>
        public Constants.BoilerCtrlInfo Boiler_CtrlInfoGet()
        {
            Constants.BoilerCtrlInfo boilerCtrlInfo = new Constants.BoilerCtrlInfo();
            int retries = 2;
            do
            {
                List<string> result = Connection_sendCommandWithResponse("boilerctrlinfo");

                string[] line;
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains(":"))
                    {
                        // Any exception while handling one line is swallowed, so the remaining
                        // lines are still read.
                        try //case insensitive
                        {
                            // Splitting on '[' and '(' as well as ':' cuts off bracketed notes, so
                            // line[1] is only the text between the colon and the first bracket.
                            // For example, "temp sensor 1: 21.5°C [x]" gives the value "21.5°C",
                            // and the unit is stripped below before parsing.
                            line = result[i].Split(new char[] { ':', '[', '(' });

                            string parameter = line[0].Trim().ToLower();
                            string value = line[1].Trim();
                            // Keys are matched by substring on the lowercased name, and the first
                            // matching branch wins, so a key must be tested before any shorter key
                            // it contains. Boolean.TryParse accepts "true" or "false" in any case,
                            // and a failed parse leaves the field unchanged. Pump flow arrives in
                            // dl/h and is divided by ten, so "125 dl/h" becomes 12.5.
                            if (parameter.Contains("available mask"))
                                boilerCtrlInfo.availableMask = value;
                            else if (parameter.Contains("vf contact 1"))
                            { if (Boolean.TryParse(value, out bool res)) boilerCtrlInfo.vfContact1 = res; }
                            else if (parameter.Contains("vf contact 2"))
                            { if (Boolean.TryParse(value, out bool res)) boilerCtrlInfo.vfContact2 = res; }
                            else if (parameter.Contains("heater relay 1"))
                            { if (Boolean.TryParse(value, out bool res)) boilerCtrlInfo.HeaterRelay1 = res; }
                            else if (parameter.Contains("heater relay 2"))
                            { if (Boolean.TryParse(value, out bool res)) boilerCtrlInfo.HeaterRelay2 = res; }
                            else if (parameter.Contains("temp sensor 1"))
                            { if (TryParseDecimal(value.Replace("°C", ""), out double res)) boilerCtrlInfo.TemperatureSensor1 = res; }
                            else if (parameter.Contains("temp sensor 2"))
                            { if (TryParseDecimal(value.Replace("°C", ""), out double res)) boilerCtrlInfo.TemperatureSensor2 = res; }
                            else if (parameter.Contains("temp sensor 3"))
                            { if (TryParseDecimal(value.Replace("°C", ""), out double res)) boilerCtrlInfo.TemperatureSensor3 = res; }
                            else if (parameter.Contains("temp sensor 4"))
                            { if (TryParseDecimal(value.Replace("°C", ""), out double res)) boilerCtrlInfo.TemperatureSensor4 = res; }
                            else if (parameter.Contains("circ pump output"))
                                boilerCtrlInfo.CirculationPumpOutput = value;
                            else if (parameter.Contains("circ pump state"))
                                boilerCtrlInfo.CirculationPumpState = value;
                            else if (parameter.Contains("circ pump flow"))
                            { if (Double.TryParse(value.Replace("dl/h", ""), out double res)) boilerCtrlInfo.CirculationPumpFlow = res / 10.0; }
                        }
                        catch (Exception ex)
                        {
                            ; //values are empty
                        }
                    }
                }

                // At most three queries: retries goes 2, 1, 0, and this check runs before the
                // decrement, so the loop stops once it reaches 0.
                if (boilerCtrlInfo.availableMask != "" || retries == 0)
                    break;

                retries--;

            } while (true);

            return boilerCtrlInfo;

        }

        /// <summary>
        /// Thin wrapper: CommandGetList does the query and parsing for the BoilerCtrl setting type
        /// with the "BoilerCtrlParaGet" command. The other paraGet methods in this file follow the
        /// same shape, each with its own type and command.
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Boiler_CtrlParaGet()
        {
            return CommandGetList(Constants.SettingType.BoilerCtrl, "BoilerCtrlParaGet", -1,
                3, 1);
        }

        /// <summary>
        /// Writes one numbered parameter through CommandSetList and returns its success flag. The
        /// other paraSet wrappers below pass their own command in the same way.
        /// </summary>
        public bool Boiler_CtrlParaSet(int parameter, int value)
        {
            return CommandSetList("BoilerCtrlParaSet", parameter, value, -1, -1);
        }

        /// <summary>
        /// Reads the bypass position and requested temperature from "bypassinfo". A line containing
        /// "Done" ends parsing at once and returns what has been read. Without such a line, the
        /// query is repeated with a one-second pause, three attempts in all.
        /// </summary>
        public Constants.BypassInfo Bypass_infoGet()
        {
            Constants.BypassInfo bypassInfo = new Constants.BypassInfo();
            int retries = 2;
            do
            {
                List<string> result = Connection_sendCommandWithResponse("bypassinfo");

                string[] line;
                for (int i = 0; i < result.Count; i++)
                {
                    if (result[i].Contains(":"))
                    {
                        try //case insensitive
                        {
                            // RemoveEmptyEntries drops empty pieces, so a line with nothing after
                            // the colon leaves line[1] missing, and the resulting index error is
                            // caught. Only the first space-separated token of the value is parsed,
                            // which drops any trailing unit: "- bypass position: 45 %" gives 45.
                            line = result[i].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] lineSplit = line[1].Trim().Split(' ');
                            // Keys must match exactly after trimming and lowercasing, including
                            // the leading "- ". The requested temperature is sent in tenths, so
                            // "215" becomes 21.5. int.Parse and double.Parse throw on bad text,
                            // and the catch below skips that line.
                            switch (line[0].Trim().ToLower())
                            {
                                case "- bypass position":
                                    bypassInfo.bypassPosition = int.Parse(lineSplit[0]); break;
                                case "- requested temperature":
                                    bypassInfo.requestedTemperature = double.Parse(lineSplit[0]) / 10; break;
                            }
                        }
                        catch (Exception ex)
                        {
                            ; //values are empty
                        }
                    }
                    else if (result[i].Contains("Done"))
                    {
                        // Only lines without a colon reach this check. Returning here skips any
                        // further attempt, even if neither field was found.
                        return bypassInfo;
                    }
                }

                if (retries == 0)
                    break;

                retries--;

                // The pause is not reached after the last attempt, because the check above breaks
                // first.
                Thread.Sleep(1000);

            } while (true);

            return bypassInfo;

        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> Bypass_paraGet()
        {
            return CommandGetList(Constants.SettingType.Bypass, "BypassParaGet", -1,
                3, 1);
        }

        public bool Bypass_paraSet(int parameter, int value)
        {
            return CommandSetList("BypassParaSet", parameter, value, -1, -1);
        }

        /// <summary>
        /// Reads association numbers from "CommInfo". For each line, the first space-separated
        /// token that parses as an integer goes into the field whose label the line contains, so
        /// "install state 3" sets installState to 3. Label matching here is case-sensitive.
        /// </summary>
        public Constants.CommInfo Comm_info()
        {
            Constants.CommInfo e = new Constants.CommInfo()
            {
                installState = -1 //Defaultwaarde, buiten bereik van normale waarde(en)
            };
            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("CommInfo");

                for (int i = 0; i < response.Count; i++)
                {
                    try
                    {
                        // Empty entries are removed, so runs of spaces do not produce empty
                        // tokens.
                        String[] responseState = response[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string trimState in responseState)
                        {
                            // The break fires only after a numeric token on a line with a known
                            // label, so any later number on that line is ignored. On a line with
                            // no known label, every numeric token is tried without effect.
                            if (int.TryParse(trimState, out int trimStateMatched))
                            {
                                if (response[i].Contains("install state"))
                                {
                                    e.installState = trimStateMatched;
                                    break;
                                }

                                if (response[i].Contains("module in asso"))
                                {
                                    e.modulInAssociation = trimStateMatched;
                                    break;
                                }

                                if (response[i].Contains("module in parent"))
                                {
                                    e.moduleInParent = trimStateMatched;
                                    break;
                                }

                                if (response[i].Contains("module to replace"))
                                {
                                    e.moduleToReplace = trimStateMatched;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ;
                        //values are empty
                    }
                }

                // -1 is the sentinel set above. The query repeats, with a one-second pause, until
                // installState is read or three attempts have been made; the other fields do not
                // affect the retry.
                if (e.installState != -1 || retries == 0)
                    break;

                Thread.Sleep(1000);
                retries--;

            } while (true);

            return e;

        }

        /// <summary>
        /// Parses "CommNlInfo" into network fields plus one RfStatistics entry per listed node.
        /// Lines with a colon are first tried as "key: value" fields. Any line not consumed by a
        /// continue there is then checked for node entries containing '-'. The query repeats, with
        /// one-second pauses and three attempts at most, until a key containing "nl network" is
        /// seen.
        /// </summary>
        public Constants.CommNlInfo Comm_nlInfo()
        {
            Constants.CommNlInfo c = new Constants.CommNlInfo()
            {
                rfStats = new List<Constants.RfStatistics>()
            };

            int retries = 2;
            bool foundNlNetwork = false;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("CommNlInfo");
                // The node list is cleared on each attempt, so nodes from an earlier attempt are
                // not listed twice. The scalar fields keep their earlier values unless
                // overwritten.
                c.rfStats.Clear();

                string[] responseStateSplit;
                string[] hexRssiSplit;

                for (int i = 0; i < response.Count; i++)
                {
                    try
                    {
                        if (response[i].Contains(":")) //case insensitve
                        {
                            responseStateSplit = response[i].Split(new char[] { ':' });
                            string responseParameter = responseStateSplit[0].Trim().ToLower();

                            // The tests run in order and the first match wins, so any key
                            // containing "state" is taken as the state. A failed TryParse still
                            // writes 0 or false into its out field.
                            if (responseParameter.Contains("state"))
                            { c.state = responseStateSplit[1].Trim(); continue; }
                            else if (responseParameter.Contains("in link"))
                            { Boolean.TryParse(responseStateSplit[1], out c.inLink); continue; }
                            else if (responseParameter.Contains("address"))
                            { int.TryParse(responseStateSplit[1], out c.address); continue; }
                            else if (responseParameter.Contains("netw hid"))
                            { c.netwHid = responseStateSplit[1].Trim(); continue; }
                            else if (responseParameter.Contains("msg fails"))
                            { int.TryParse(responseStateSplit[1], out c.msgFails); continue; }
                            else if (responseParameter.Contains("remove nid"))
                            { int.TryParse(responseStateSplit[1], out c.RemoveNid); continue; }
                            else if (responseParameter.Contains("nl network"))
                            { foundNlNetwork = true; continue; }
                        }

                        // A node line without "F:" has an address before the first '-' and an
                        // optional hop as the first token after it, so "12-7 x" gives address 12
                        // and hop 7. Lines whose text before '-' is not an integer, such as "-
                        // label: value", are skipped. HomeID is whatever netwHid has been read so
                        // far, so it is filled only if the "netw hid" line came earlier.
                        if (response[i].Contains("-") && !response[i].Contains("F:"))
                        {
                            hexRssiSplit = response[i].Split(new char[] { '-' });

                            if (int.TryParse(hexRssiSplit[0], out int address))
                            {
                                try
                                {
                                    RfStatistics rfStaticstics = new RfStatistics()
                                    {
                                        HomeID = c.netwHid,
                                        address = address
                                    };
                                    if (int.TryParse(hexRssiSplit[1].Trim().Split()[0], out int hopNode))
                                        rfStaticstics.hopAddress = hopNode;

                                    c.rfStats.Add(rfStaticstics);
                                }
                                catch (Exception ex)
                                {
                                    ;
                                }
                            }
                        }
                        else if (response[i].Contains("-") && response[i].Contains("F:"))
                        {
                            // "F:" lines are split on '-', '(' and ')'. Piece 0 is the node
                            // address, piece 1 its RSSI hex, piece 2 the hop address and piece 3
                            // the hop RSSI hex. Both addresses must parse as integers, or the line
                            // is ignored.
                            hexRssiSplit = response[i].Split(new char[] { '-', '(', ')' });

                            if (int.TryParse(hexRssiSplit[0].Trim(), out int address1) && int.TryParse(hexRssiSplit[2].Trim(), out int address2))
                            {
                                try
                                {
                                    RfStatistics rfStaticstics = new RfStatistics()
                                    {
                                        HomeID = c.netwHid,
                                        address = address1,
                                        rssiHex = hexRssiSplit[1].Trim()
                                    };
                                    //Connect to node
                                    rfStaticstics.rssiDBm = Rf_convertRssi(rfStaticstics.rssiHex);
                                    // The RSSI text becomes dBm, then a level, then a connection
                                    // status, through Rf_convertRssi, Rf_getRssiLevel and
                                    // Rf_getConnectionStatus in that order. The status set here is
                                    // set again in both branches below.
                                    rfStaticstics.rssiLevel = Rf_getRssiLevel(rfStaticstics.rssiDBm);
                                    rfStaticstics.connectionStatus =
                                        Rf_getConnectionStatus(rfStaticstics.rssiLevel);

                                    // Different addresses mean the node is reached through a hop,
                                    // and the reported status then comes from the hop link's
                                    // level. If piece 3 is missing, the index error is caught by
                                    // the inner handler and the node is not added.
                                    if (address1 != address2)
                                    {
                                        rfStaticstics.hopAddress = address2;
                                        rfStaticstics.rssiHexHopNode = hexRssiSplit[3].Trim();

                                        //Connection to hopnode
                                        rfStaticstics.rssiDBmHopNode = Rf_convertRssi(rfStaticstics.rssiHexHopNode);
                                        rfStaticstics.rssiLevelHopNode = Rf_getRssiLevel(rfStaticstics.rssiDBmHopNode);
                                        rfStaticstics.connectionStatus =
                                            Rf_getConnectionStatus(rfStaticstics.rssiLevelHopNode);
                                    }
                                    else
                                    {
                                        // Equal addresses mean a direct link. The hop fields get
                                        // fixed markers (-1 address, -999 dBm, "0x00") in place of
                                        // readings.
                                        rfStaticstics.hopAddress = -1;
                                        rfStaticstics.rssiDBmHopNode = -999;
                                        rfStaticstics.rssiHexHopNode = "0x00";
                                        rfStaticstics.connectionStatus =
                                            Rf_getConnectionStatus(rfStaticstics.rssiLevel);
                                    }

                                    c.rfStats.Add(rfStaticstics);
                                }
                                catch (Exception ex)
                                {
                                    ;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ;
                        //values are empty
                    }
                }

                if (foundNlNetwork || retries == 0)
                    break;

                Thread.Sleep(1000);

                retries--;
            } while (true);

            return c;
        }

        /// <summary>
        /// Returns the PA table value from "CommDllInfo", read as hexadecimal from the first
        /// space-separated token after the colon. "dll ccxx pa tbl: 0x1F" yields 31, since
        /// Convert.ToInt32 with base 16 accepts the 0x prefix. If no such line parses, -99 is
        /// returned.
        /// </summary>
        public int Comm_dllInfoPa()
        {
            int paTableSetting = -99;
            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("CommDllInfo");

                for (int i = 0; i < response.Count; i++)
                {
                    try
                    {
                        if (response[i].Contains(":")) //case insensitive
                        {
                            string[] values = response[i].Split(new char[] { ':' });

                            if (values[0].Trim().ToLower().Contains("dll ccxx pa tbl"))
                            {
                                paTableSetting = Convert.ToInt32(values[1].Trim().Split(' ')[0], 16);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        //values are empty
                    }
                }

                // The query repeats, with a one-second pause and three attempts at most, only
                // while the parsed value is exactly 0. A value of -99 or any other value ends the
                // loop at once.
                if (paTableSetting != 0 || retries == 0)
                    break;

                Thread.Sleep(1000);

                retries--;

            } while (true);

            return paTableSetting;
        }

        /// <summary>
        /// Reads slave board data from "CommSpiInfo": software version, counters, supplies, motor
        /// positions, four temperatures and two pressures. Keys are matched exactly after trimming
        /// and lowercasing, and each temperature accepts two labels. The query repeats, pausing one
        /// second, up to three times until the "pressure sensor 1" line has been handled.
        /// </summary>
        public Constants.CommSpiInfo Comm_spiInfo()
        {
            Constants.CommSpiInfo d = new Constants.CommSpiInfo();
            String[] responseSplit;

            int retries = 2;
            bool foundTemperatures = false;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("CommSpiInfo");

                for (int i = 0; i < response.Count; i++)
                {
                    try
                    {
                        if (response[i].Contains(":")) //*Case insensitive*
                        {
                            // Splitting also on '[', '?' and '%' drops bracketed notes and percent
                            // signs, so responseState[1] holds the value text before them.
                            string[] responseState = response[i].Split(new char[] { ':', '[', '?', '%' });
                            string responseParameter = responseState[0].Trim().ToLower();

                            switch (responseParameter)
                            {
                                case "slave software":
                                    // The version is split on dots and its first part dropped, so
                                    // "v.1.2.3" becomes "1.2.3". With fewer than four parts the
                                    // index error is caught and the field is left as it was.
                                    responseSplit = responseState[1].Trim().Split('.');
                                    d.slaveSoftware = responseSplit[1] + "." + responseSplit[2] + "." +
                                                      responseSplit[3];
                                    break;
                                case "slave upload index":
                                    // int.TryParse tolerates surrounding spaces. On failure it
                                    // writes 0 into the field.
                                    int.TryParse(responseState[1], out d.slaveUploadIndex);
                                    break;
                                case "error count":
                                    int.TryParse(responseState[1], out d.errorCount);
                                    break;
                                case "perilex state":
                                    int.TryParse(responseState[1], out d.perilexState);
                                    break;
                                case "heater level":
                                    int.TryParse(responseState[1], out d.heaterLevel);
                                    break;
                                case "heater board":
                                    d.heaterBoard = responseState[1].Trim().ToLower();
                                    break;
                                case "supply 12v 0":
                                    int.TryParse(responseState[1], out d.supply12V0);
                                    break;
                                case "supply 12v 1":
                                    int.TryParse(responseState[1], out d.supply12V1);
                                    break;
                                case "motor 0 position":
                                    int.TryParse(responseState[1], out d.motor0Position);
                                    break;
                                case "motor 1 position":
                                    int.TryParse(responseState[1], out d.motor1Position);
                                    break;
                                case "motor 2 position":
                                    int.TryParse(responseState[1], out d.motor2Position);
                                    break;
                                case "temperature sensor 0":
                                case "temperature eta":
                                    // Dots become commas before parsing with the current culture,
                                    // and the result is divided by ten, so under a comma-decimal
                                    // culture a raw 215 gives 21.5. A failed parse leaves 0, which
                                    // stays 0 after the division.
                                    double.TryParse(responseState[1].Replace('.', ','), out d.temperatureETA);
                                    d.temperatureETA /= 10;
                                    break;
                                case "temperature sensor 1":
                                case "temperature eha":
                                    double.TryParse(responseState[1].Replace('.', ','), out d.temperatureEHA);
                                    d.temperatureEHA /= 10;
                                    break;
                                case "temperature sensor 2":
                                case "temperature oda":
                                    double.TryParse(responseState[1].Replace('.', ','), out d.temperatureODA);
                                    d.temperatureODA /= 10;
                                    break;
                                case "temperature sensor 3":
                                case "temperature sup":
                                    double.TryParse(responseState[1].Replace('.', ','), out d.temperatureSUP);
                                    d.temperatureSUP /= 10;
                                    break;
                                case "pressure sensor 0":
                                    // The lowercased value has "dpa" removed, is parsed as an
                                    // integer and is divided with integer division, so "125 dPa"
                                    // becomes 12. Unparsable text stores -99.
                                    if (int.TryParse(
                                        responseState[1].ToLower().Replace("dpa",
                                            ""), out d.pressureSensorETA))
                                        d.pressureSensorETA /= 10;
                                    else
                                        d.pressureSensorETA = -99;
                                    break;
                                case "pressure sensor 1":
                                    if (int.TryParse(
                                        responseState[1].ToLower().Replace("dpa",
                                            ""), out d.pressureSensorSUP))
                                        d.pressureSensorSUP /= 10;
                                    else
                                        d.pressureSensorSUP = -99;

                                    // This key alone sets the flag that ends the retry loop,
                                    // whether or not its value parsed.
                                    foundTemperatures = true;
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ;
                        //values are empty
                    }
                }

                if (foundTemperatures || retries == 0)
                    break;

                Thread.Sleep(1000);

                retries--;
            } while (true);

            return d;
        }

        /// <summary>
        /// Writes one register through CommandSetList with the "CommDllSetReg" command and returns
        /// its result.
        /// </summary>
        public bool Comm_dllSetReg(int parameter, int value)
        {
            return CommandSetList("CommDllSetReg", parameter, value, -1, -1);
        }

        /// <summary>
        /// Reads pump control data from "circpumpctrlinfo", looking only at lines that start with
        /// '-' and contain a colon. Substring tests run in order, so a key containing "state" or
        /// "error" never reaches the flow checks. The query repeats, without pause, until state
        /// differs from "", three times at most, and one object collects results across attempts.
        /// </summary>
        public Constants.CirculationPumpCtrlInfo CirculationPump_CtrlInfoGet()
        {
            Constants.CirculationPumpCtrlInfo c = new Constants.CirculationPumpCtrlInfo();

            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("circpumpctrlinfo", sendToInterface: true);

                string[] responseSplit;
                for (int i = 0; i < response.Count; i++)
                {
                    if (response[i].StartsWith("-"))
                    {
                        if (response[i].Contains(":")) //Case insensitive
                        {
                            try
                            {
                                responseSplit = response[i].Split(new char[] { ':', '[' });
                                string responseParameter = responseSplit[0].Trim().ToLower();
                                string responseValue = responseSplit[1].Trim();

                                if (responseParameter.Contains("state"))
                                    c.state = responseValue;
                                else if (responseParameter.Contains("error"))
                                    c.error = responseValue;
                                else if (responseParameter.Contains("requested water flow"))
                                {
                                    // Water flow is sent in tenths, so "85" becomes 8.5. A failed
                                    // parse keeps the earlier value.
                                    if (double.TryParse(responseValue, out double res))
                                        c.requestedWaterFlow = res / 10.0;
                                }
                                else if (responseParameter.Contains("measured water flow"))
                                {
                                    if (double.TryParse(responseValue, out double res))
                                        c.measuredWaterFlow = res / 10.0;
                                }
                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                        }
                    }
                }

                if (c.state != "" || retries == 0)
                    break;

                retries--;

            } while (true);

            return c;

        }

        /// <summary>
        /// Reads PWM duty, state and flow from "circpumpinfo" lines that start with '-'. Labels are
        /// matched by substring on the lowercased line: PWM first, then state, then flow. The query
        /// repeats, without pause, until state differs from "", three queries at most.
        /// </summary>
        public Constants.CirculationPumpInfo CirculationPump_InfoGet()
        {
            Constants.CirculationPumpInfo d = new Constants.CirculationPumpInfo();

            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("circpumpinfo", sendToInterface: true);

                for (int i = 0; i < response.Count; i++)
                {
                    if (response[i].StartsWith("-"))
                    {
                        try
                        {
                            if (response[i].ToLower().Contains("pwm in") ||
                                response[i].ToLower().Contains("pwm duty cycle"))
                            {
                                // The label is removed, text from the first '(' on is dropped and
                                // "0x" is stripped before the hex parse. Dividing by 655.35 maps
                                // 0–65535 to percent, so "- pwm in 0xFFFF (..)" gives 100, and
                                // 0x8000 gives about 50.
                                if (int.TryParse(
                                    response[i].ToLower().Replace("- pwm in", "").Replace("- pwm duty cycle", "").Trim()
                                    .Split(new char[] { '(' })[0].Replace("0x", ""),
                                    System.Globalization.NumberStyles.HexNumber,
                                    System.Globalization.CultureInfo.InvariantCulture,
                                    out int res))
                                {
                                    d.pwmIn = ((double)res) / 655.35;
                                }
                            }
                            else if (response[i].ToLower().Contains("state"))
                            {
                                // Because the line was lowercased for matching, the state is
                                // upper-cased again, so "- state Running" is stored as "RUNNING".
                                string s = response[i].ToLower().Replace("- state", "").Trim().ToUpper();
                                d.state = s;
                            }
                            else if (response[i].ToLower().Contains("flow"))
                            {
                                // Flow is read in dl/h and divided by ten, so "- flow 125 dl/h"
                                // becomes 12.5.
                                if (double.TryParse(
                                    response[i].ToLower().Replace("- flow", "").Trim().Replace("dl/h", ""),
                                    out double p))
                                {
                                    d.flow = p / 10;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ;
                        }
                    }
                }

                if (d.state != "" || retries == 0)
                    break;

                retries--;
            } while (true);

            return d;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> CirculationPump_paraGet()
        {
            return CommandGetList(Constants.SettingType.CirculationPump, "circpumpparaget", -1,
                3, 1);
        }

        public bool CirculationPump_paraSet(int parameter, int value)
        {
            return CommandSetList("circpumpparaset", parameter, value, -1, -1);
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> CentralHumCtrl_paraGet()
        {
            return CommandGetList(Constants.SettingType.CentralHumCtrl, "CentralHumCtrlparaget", -1,
                3, 1);
        }

        public bool CentralHumCtrl_paraSet(int parameter, int value)
        {
            return CommandSetList("CentralHumCtrlparaset", parameter, value, -1, -1);
        }

        /// <summary>
        /// Sends "cvpumpcontrolinput" once, without retry. InputOnOff is set only from a line whose
        /// key contains "input on off" and whose value parses as a boolean; otherwise the field
        /// keeps its default.
        /// </summary>
        public CvPumpControlInput CvPumpControl_Input()
        {
            Constants.CvPumpControlInput c = new Constants.CvPumpControlInput();
            List<string> response = Connection_sendCommandWithResponse("cvpumpcontrolinput", sendToInterface: true);

            for (int i = 0; i < response.Count; i++)
            {
                if (response[i].Contains(":"))
                {
                    try
                    {
                        string[] responseSplit = response[i].Split(new char[] { ':', '[' });
                        string responseParameter = responseSplit[0].Trim().ToLower();
                        string responseValue = responseSplit[1].Trim();

                        if (responseParameter.Contains("input on off"))
                            if (Boolean.TryParse(responseValue, out bool inputOnOff))
                                c.InputOnOff = inputOnOff;

                    }
                    catch (Exception ex)
                    {
                        ;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Single query, no retry. OutputCvPump is set only when the "output cv pump" value parses
        /// as a boolean.
        /// </summary>
        public CvPumpControlOutput CvPumpControl_Output()
        {
            Constants.CvPumpControlOutput c = new Constants.CvPumpControlOutput();
            List<string> response = Connection_sendCommandWithResponse("cvpumpcontroloutput", sendToInterface: true);

            for (int i = 0; i < response.Count; i++)
            {
                if (response[i].Contains(":"))
                {
                    try
                    {
                        string[] responseSplit = response[i].Split(new char[] { ':', '[' });
                        string responseParameter = responseSplit[0].Trim().ToLower();
                        string responseValue = responseSplit[1].Trim();

                        if (responseParameter.Contains("output cv pump"))
                            if (Boolean.TryParse(responseValue, out bool outputCvPump))
                                c.OutputCvPump = outputCvPump;

                    }
                    catch (Exception ex)
                    {
                        ;
                    }
                }
            }
            return c;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> CvPumpControl_paraGet()
        {
            return CommandGetList(Constants.SettingType.CVPumpControl, "CVPumpControlParaGet", -1,
                3, 1);
        }

        public bool CvPumpControl_paraSet(int parameter, int value)
        {
            return CommandSetList("CVPumpControlParaSet", parameter, value, -1, -1);
        }
        public Dictionary<Constants.Setting, Constants.ConfigRow> Defrost_paraGet()
        {
            return CommandGetList(Constants.SettingType.Defrost, "DefrostParaGet", -1,
                3, 1);
        }

        public bool Defrost_paraSet(int parameter, int value)
        {
            return CommandSetList("DefrostParaSet", parameter, value, -1, -1);
        }

        /// <summary>
        /// True when any response line contains "TRUE" in capitals. The match is case-sensitive, so
        /// "true" does not count, and an empty response gives false.
        /// </summary>
        public bool Display_connectGet()
        {
            return Connection_sendCommandWithResponse("GetDisplayConnect").Any(s => s.Contains("TRUE"));
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> DHWDemand_ParaGet()
        {
            return CommandGetList(Constants.SettingType.DomesticHotWaterDemand, "dhwdemandparaget", -1,
                3, 1);
        }

        public bool DHWDemand_ParaSet(int parameter, int value)
        {
            return CommandSetList("dhwdemandparaset", parameter, value, -1, -1);
        }

        /// <summary>
        /// Returns Connection_sendCommand's result. No response lines are read.
        /// </summary>
        public bool Eev_CtrlInit()
        {
            return Connection_sendCommand("EevCtrlInit");
        }

        /// <summary>
        /// The value is appended as decimal text, with no range check here.
        /// </summary>
        public bool Eev_TargetPercentSet(int value)
        {
            return Connection_sendCommand("EevSetTargetPerc " + value);
        }

        /// <summary>
        /// Reads expansion valve control data from "eevctrlinfo" lines that start with '-' and have
        /// a colon. The query repeats, without pause, until state differs from "", three queries at
        /// most, and results accumulate in one object.
        /// </summary>
        public Constants.EevCtrlInfo Eev_CtrlInfoGet()
        {
            Constants.EevCtrlInfo eevCtrlInfo = new Constants.EevCtrlInfo();
            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("eevctrlinfo", sendToInterface: true);

                for (int i = 0; i < response.Count; i++)
                {
                    if (response[i].StartsWith("-"))
                    {
                        if (response[i].Contains(":")) //Case insensitive
                        {
                            try
                            {
                                string[] responseState = response[i].Split(new char[] { ':', '[' });
                                string responseParameter = responseState[0].Trim().ToLower();
                                string responseValue = responseState[1].Trim();

                                // The tests run in order, so a key containing "state" or "error"
                                // is taken before "position" and the temperature keys.
                                // Temperatures come in tenths, so "-52" becomes -5.2, and a failed
                                // parse keeps the earlier value.
                                if (responseParameter.Contains("state"))
                                    eevCtrlInfo.state = responseValue;
                                else if (responseParameter.Contains("error"))
                                    eevCtrlInfo.error = responseValue;
                                else if (responseParameter.Contains("position"))
                                {
                                    if (int.TryParse(responseValue, out int p))
                                        eevCtrlInfo.position = p;
                                }
                                else if (responseParameter.Contains("suction temp"))
                                {
                                    if (double.TryParse(responseValue, out double r))
                                        eevCtrlInfo.suctionTemperature = r / 10.0;
                                }
                                else if (responseParameter.Contains("evaporation temp"))
                                {
                                    if (double.TryParse(responseValue, out double r))
                                        eevCtrlInfo.evaporationTemperature = r / 10.0;
                                }
                                else if (responseParameter.Contains("superheat temp"))
                                {
                                    if (double.TryParse(responseValue, out double r))
                                        eevCtrlInfo.superHeatTemperature = r / 10.0;
                                }


                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                        }
                    }
                }

                if (eevCtrlInfo.state != "" || retries == 0)
                    break;

                retries--;
            } while (true);

            return eevCtrlInfo;
        }

        /// <summary>
        /// Reads valve motion and position data from "eevinfo" lines that start with '-' and have a
        /// colon. The query repeats, without pause, until motionState differs from "", three
        /// queries at most.
        /// </summary>
        public Constants.EevInfo Eev_InfoGet()
        {
            Constants.EevInfo eevCtrlInfo = new Constants.EevInfo();

            int retries = 2;
            do
            {
                List<string> response = Connection_sendCommandWithResponse("eevinfo");

                for (int i = 0; i < response.Count; i++)
                {
                    if (response[i].StartsWith("-"))
                    {
                        if (response[i].Contains(":")) //Case insensitive
                        {
                            try
                            {
                                string[] resposeState = response[i].Split(new char[] { ':', '[' });
                                string responseParamater = resposeState[0].Trim().ToLower();
                                string responseValue = resposeState[1].Trim();

                                if (responseParamater.Contains("motion state"))
                                {
                                    eevCtrlInfo.motionState = responseValue;
                                }
                                else if (responseParamater.Contains("motion allow"))
                                {
                                    // motionAllow is true only when the value is exactly "1"; any
                                    // other text, including "true", gives false.
                                    eevCtrlInfo.motionAllow = responseValue == "1";
                                }
                                else if (responseParamater.Contains("electric pos"))
                                {
                                    // Positions that fail to parse leave the field as it was.
                                    if (int.TryParse(responseValue, out int i1))
                                    {
                                        eevCtrlInfo.electricPosition = i1;
                                    }
                                }
                                else if (responseParamater.Contains("actual pos"))
                                {
                                    if (int.TryParse(responseValue, out int i1))
                                    {
                                        eevCtrlInfo.actualPosition = i1;
                                    }
                                }
                                else if (responseParamater.Contains("request pos"))
                                {
                                    if (int.TryParse(responseValue, out int i1))
                                    {
                                        eevCtrlInfo.requestPosition = i1;
                                    }
                                }
                                else if (responseParamater.Contains("target pos"))
                                {
                                    if (int.TryParse(responseValue, out int i1))
                                    {
                                        eevCtrlInfo.targetPosition = i1;
                                    }
                                }
                                else if (responseParamater.Contains("motor state"))
                                {
                                    eevCtrlInfo.motorState = responseValue;
                                }


                            }
                            catch (Exception ex)
                            {
                                ;
                            }
                        }
                    }
                }

                if (eevCtrlInfo.motionState != "" || retries == 0)
                    break;

                retries--;
            } while (true);

            return eevCtrlInfo;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> Eev_CtrlParaGet()
        {
            return CommandGetList(Constants.SettingType.EevCtrl, "EevCtrlParaGet", -1,
                3, 1);
        }

        public bool Eev_CtrlParaSet(int parameter, int value)
        {
            return CommandSetList("EevCtrlParaSet", parameter, value, -1, -1);
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> Eev_ParaGet()
        {
            return CommandGetList(Constants.SettingType.Eev, "EevParaGet", -1, 3,
                1);
        }

        public bool Eev_ParaSet(int parameter, int value)
        {
            return CommandSetList("EevParaSet", parameter, value, -1, -1);
        }

        /// <summary>
        /// Reuses the Io_infoGet result and keeps only entries whose Setting name, lowercased,
        /// starts with "tcpip".
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> TcpIp_infoGet()
        {
            Dictionary<Constants.Setting, Constants.ConfigRow> parameters = Io_infoGet();

            // ToArray copies the matches first, because removing keys from the dictionary while it
            // is being enumerated would throw.
            foreach (var parameter in parameters.Where(f => !f.Key.ToString().ToLower().StartsWith("tcpip")).ToArray())
            {
                parameters.Remove(parameter.Key);
            }

            return parameters;
        }

        /// <summary>
        /// Same filter as above, applied to the Io_paraGet result.
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> TcpIp_paraGet()
        {
            Dictionary<Constants.Setting, Constants.ConfigRow> parameters = Io_paraGet();

            foreach (var parameter in parameters.Where(f => !f.Key.ToString().ToLower().StartsWith("tcpip")).ToArray())
            {
                parameters.Remove(parameter.Key);
            }

            return parameters;
        }

        /// <summary>
        /// Both overloads forward to Io_paraSet under the TcpIpPara setting type: this one for
        /// numbers, the next for text.
        /// </summary>
        public bool TcpIp_paraSet(int parameter, int value)
        {
            return Io_paraSet(Constants.SettingType.TcpIpPara, parameter, value);
        }

        public bool TcpIp_paraSet(int parameter, string valueString)
        {
            return Io_paraSet(Constants.SettingType.TcpIpPara, parameter, valueString);
        }

        /// <summary>
        /// Sets a fan target given in percent, clamped to 0–100 first. The command and scaling are
        /// chosen by the board kind from Board_kindOfConnectedDeviceGet.
        /// </summary>
        public bool Fan_targetSet(Constants.FanType fanType, double value)
        {
            if (value > 100) value = 100;
            else if (value < 0) value = 0;

            switch (Board_kindOfConnectedDeviceGet(false))
            {
                case ComponentType.NornetixBoxEnergy:
                    //Zet waarde om van x% naar waarde tussen 0 en 65535
                    if (fanType == FanType.Exhaust || fanType == FanType.Supply)
                    {
                        // Percent is scaled by 655.35 to 0–65535 and rounded; 50 gives 32767.5,
                        // which Math.Round's default round-to-even makes 32768. The output index
                        // is 1 for supply and 0 for exhaust. Both FanSetOutput and SetFanOutput
                        // are sent, and only the second result is returned. Other fan types return
                        // false without sending anything.
                        value = (int)Math.Round(value * 655.35);
                        Connection_sendCommand("FanSetOutput " + (fanType == FanType.Supply ? 1 : 0) + " " + value, true);
                        return Connection_sendCommand("SetFanOutput " + (fanType == FanType.Supply ? 1 : 0) + " " +
                                                      value, true);
                    }
                    else
                        return false;
                // These boards take one scaled value; fanType is not used, so the same output is
                // set whatever type is passed.
                case ComponentType.NornetixBoxFocus:
                case ComponentType.NornetixBoxFocus2:
                case ComponentType.NornetixBoxConnect:
                case ComponentType.NornetixBoxHygro:
                case ComponentType.NornetixBoxReno:
                    value = (int)Math.Round(value * 655.35);
                    return Connection_sendCommand("FanSetOutput " + value, true);
                // Uses FanSetTarget, with the scaled 0–65535 value.
                case ComponentType.NornetixBoxEco:
                    value = (int)Math.Round(value * 655.35);
                    return Connection_sendCommand("FanSetTarget " + value, true);
                // Unlisted board kinds get FanSetTarget with the clamped percentage itself,
                // unscaled.
                default:
                    return Connection_sendCommand("FanSetTarget " + value, true);
            }
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> Fan_paraGet()
        {
            return CommandGetList(Constants.SettingType.Fan, "FanParaGet", -1, 3,
                1);
        }

        public bool Fan_paraSet(int parameter, int value)
        {
            return CommandSetList("FanParaSet", parameter, value, -1, -1);
        }
        /// <summary>
        /// The calibration commands are sent without reading a reply, and Connection_sendCommand's
        /// result is discarded.
        /// </summary>
        public void Fan_calibStart()
        {
            Connection_sendCommand("FanCalibStart");
        }
        public void Fan_calibStop()
        {
            Connection_sendCommand("FanCalibStop");
        }
        public void Fan_calibClear()
        {
            Connection_sendCommand("FanCalibClear");
        }
        public void Fan_calibNext()
        {
            Connection_sendCommand("FanCalibNext");
        }
    }
}
