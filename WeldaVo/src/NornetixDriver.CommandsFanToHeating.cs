/*
 * Reads and writes fan, filter, frost-protection and heating values on the connected device by
 * sending text commands and parsing the text lines that come back. Each getter sends a command
 * through Connection_sendCommandWithResponse (two commands for the default fan speed) and matches
 * each reply line by its lowercased label text. It then stores the value after a ':', '[' or '|'
 * separator in a dictionary or result struct. Most getters loop over a short countdown of attempts
 * and stop once a reply yields data, sets a chosen field or ends with an end marker. Parse steps
 * sit in try blocks whose empty catch drops only the failing line or value. The connectedDevice
 * field picks the command name in two getters, and setters either build a command string for
 * Connection_sendCommand or hand off to CommandSetList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Builds a table of fan calibration rows keyed by node, plus an optional Status entry,
        /// from a reply that holds a "fan calib [...]" status line and a '|'-separated table under
        /// a header row. The device is asked up to three times. A later attempt runs only while
        /// nothing at all has been parsed.
        /// </summary>
        public Dictionary<Constants.FanCalib, Constants.FanCalibRow> Fan_calibGet()
        {
            Dictionary<Constants.FanCalib, Constants.FanCalibRow> dictionary = new Dictionary<Constants.FanCalib, Constants.FanCalibRow>();
            // attemptsLeft counts down 2, 1, 0, so there are at most three sends. The last pass is
            // the one with attemptsLeft == 0, and the break below always fires there.
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> data;
                // NornetixBoxEco answers a different command name than the other device types. The
                // reply format parsed below is the same for both.
                if (connectedDevice == Constants.ComponentType.NornetixBoxEco)
                {
                    data = Connection_sendCommandWithResponse("FanCalibInfo", 3);
                }
                else
                {
                    data = Connection_sendCommandWithResponse("FanCalib", 3);
                }
                // Reset on every attempt, so each reply must carry its own header row before any
                // data rows are read.
                bool headerSeen = false;
                for (int i = 0; i < data.Count; i++)
                {
                    // Status lines are matched case-insensitively and never reach the table
                    // branch, even if they also contain '|'.
                    if (data[i].ToLower().Contains("fan calib"))
                    {
                        // Splitting on both brackets puts the bracketed text at index 1. For
                        // example "Fan calib [Done]" gives "Fan calib ", "Done" and "", and the
                        // status becomes "done".
                        string[] statusParts = data[i].Split(new char[2]
                        {
                            '[',
                            ']'
                        });
                        if (statusParts.Length > 1)
                        {
                            Constants.FanCalibRow statusRow = new Constants.FanCalibRow
                            {
                                Status = statusParts[1].ToLower()
                            };
                            try
                            {
                                // A second status line throws on the duplicate key, and the empty
                                // catch keeps the first status.
                                dictionary.Add(Constants.FanCalib.Status, statusRow);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        // Lines without '|' are skipped before the header test below, so the
                        // header row itself must contain '|' to be recognised.
                        if (!data[i].Contains("|"))
                        {
                            continue;
                        }
                        if (headerSeen)
                        {
                            try
                            {
                                // Splitting on '|' keeps empty cells, so a row like "a|b|c|d|e"
                                // has five cells and "a|b|c" has three.
                                string[] cells = data[i].Split('|');
                                // Starts as All, so a five-cell row whose first cell is neither a
                                // known name nor an integer is also filed under All.
                                Constants.FanCalib node = Constants.FanCalib.All;
                                Constants.FanCalibRow row = default(Constants.FanCalibRow);
                                // Five cells are read as name, speed, dPf, qOut and kValue. For
                                // example "ETA_1 | 1200 | 50 | 300 | K_ETA_1 42" gives node Eta1,
                                // speed 1200, dPf 50, qOut 300 and kValue 42.
                                if (cells.Length == 5)
                                {
                                    if (cells[0].ToLower().Trim() == "all")
                                    {
                                        node = Constants.FanCalib.All;
                                    }
                                    else if (cells[0].ToLower().Trim() == "oda")
                                    {
                                        node = Constants.FanCalib.Oda;
                                    }
                                    else if (cells[0].ToLower().Trim() == "eta_1")
                                    {
                                        node = Constants.FanCalib.Eta1;
                                    }
                                    else if (cells[0].ToLower().Trim() == "eta_2")
                                    {
                                        node = Constants.FanCalib.Eta2;
                                    }
                                    else if (int.TryParse(cells[0].Trim(), out var nodeNumber))
                                    {
                                        // Any integer is cast to the enum, whether or not FanCalib
                                        // declares a member with that value.
                                        node = (Constants.FanCalib)nodeNumber;
                                    }
                                    // int.TryParse ignores surrounding spaces but sets the field
                                    // to 0 when a cell is not a plain integer, so bad cells become
                                    // 0 rather than skipping the row.
                                    int.TryParse(cells[1], out row.speed);
                                    int.TryParse(cells[2], out row.dPf);
                                    int.TryParse(cells[3], out row.qOut);
                                    // The K_ prefix tags are removed before parsing, so " K_ETA_1
                                    // 42" becomes "42". Text outside those four tags makes
                                    // TryParse fail and leaves kValue at 0.
                                    int.TryParse(cells[4].Replace("K_ODA", "").Replace("K_ETA_1", "").Replace("K_ETA_2", "").Replace("K_OUT", "").Trim(), out row.kValue);
                                }
                                else
                                {
                                    // Any other cell count is filed under Calib80 with only speed
                                    // and dPf read. qOut and kValue are set to -1 to mark them as
                                    // absent. A row with fewer than three cells throws on
                                    // cells[2], and the catch drops it.
                                    node = Constants.FanCalib.Calib80;
                                    int.TryParse(cells[1], out row.speed);
                                    int.TryParse(cells[2], out row.dPf);
                                    row.qOut = -1;
                                    row.kValue = -1;
                                }
                                // Every key can be stored only once. A repeated node, including
                                // several rows that fall back to All or Calib80, throws here and
                                // keeps the first row.
                                dictionary.Add(node, row);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // headerSeen is set only after the parse step above, so the header row
                        // itself is never parsed as data. Only "|" rows below a header containing
                        // "node" and "speed" are read.
                        if (data[i].Contains("node") && data[i].Contains("speed"))
                        {
                            headerSeen = true;
                        }
                    }
                }
                // The dictionary is created outside the loop but can only be empty when a retry
                // happens, so no entries from different replies are mixed.
                if (dictionary.Count > 0 || attemptsLeft == 0)
                {
                    break;
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Passes the node number and value to CommandSetList under the "FanCalibSet" command and
        /// returns its result unchanged.
        /// </summary>
        public bool Fan_calibSet(int nodeNumberValve, int value)
        {
            return CommandSetList("FanCalibSet", nodeNumberValve, value);
        }

        /// <summary>
        /// Collects fan performance readings as doubles keyed by FanPerform, with at most two sends
        /// (attemptsLeft 1 then 0). It stops after the first reply that yields any entry.
        /// </summary>
        public Dictionary<Constants.FanPerform, double> Fan_performGet()
        {
            Dictionary<Constants.FanPerform, double> dictionary = new Dictionary<Constants.FanPerform, double>();
            for (int attemptsLeft = 1; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = new List<string>();
                // The command depends on the device. Eco uses "faninfo", and Energy prefers
                // "comfortcalibinfo" when Connection_commandExist reports it, otherwise
                // "FanPerformGet". All other types use "FanPerformGet".
                if (connectedDevice == Constants.ComponentType.NornetixBoxEco)
                {
                    list = Connection_sendCommandWithResponse("faninfo", 3);
                }
                else if (connectedDevice == Constants.ComponentType.NornetixBoxEnergy)
                {
                    if (Connection_commandExist("comfortcalibinfo"))
                    {
                        list = Connection_sendCommandWithResponse("comfortcalibinfo", 3);
                    }
                    else
                    {
                        list = Connection_sendCommandWithResponse("FanPerformGet", 3);
                    }
                }
                else
                {
                    list = Connection_sendCommandWithResponse("FanPerformGet", 3);
                }
                // Each line is parsed on its own, and any exception (for example a line with no
                // text after its label) only skips that line.
                foreach (string line in list)
                {
                    try
                    {
                        // The label is the text before the first ':', '(' or '['. A line without a
                        // value after it throws on parts[1], and the catch skips that line.
                        string[] parts = line.Split(new char[3] { ':', '(', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        // A label that matches no case keeps the Unknown key, and its value is
                        // still stored under Unknown. Only the first such value stays, because
                        // later Add calls for the same key throw.
                        Constants.FanPerform key = Constants.FanPerform.Unknown;
                        // Labels are compared exactly after trimming and lowercasing. Most begin
                        // with "- ", but "extract rpm", "extract pwm", "supply rpm" and "supply
                        // pwm" are matched without it.
                        switch (parts[0].Trim().ToLower())
                        {
                            case "- press total":
                                key = Constants.FanPerform.PressureTotal;
                                break;
                            case "- press out":
                                key = Constants.FanPerform.PressureOut;
                                break;
                            case "- press valve 2":
                                key = Constants.FanPerform.PressureValve2;
                                break;
                            case "- press valve 3":
                                key = Constants.FanPerform.PressureValve3;
                                break;
                            case "- press valve 4":
                                key = Constants.FanPerform.PressureValve4;
                                break;
                            case "- press valve 5":
                                key = Constants.FanPerform.PressureValve5;
                                break;
                            case "- press valve 6":
                                key = Constants.FanPerform.PressureValve6;
                                break;
                            case "- press valve 7":
                                key = Constants.FanPerform.PressureValve7;
                                break;
                            case "- press valve 8":
                                key = Constants.FanPerform.PressureValve8;
                                break;
                            case "- press valve 9":
                                key = Constants.FanPerform.PressureValve9;
                                break;
                            case "- power now":
                                key = Constants.FanPerform.PowerNow;
                                break;
                            case "- power avg":
                                key = Constants.FanPerform.PowerAverage;
                                break;
                            case "- power max":
                                key = Constants.FanPerform.PowerMaximum;
                                break;
                            case "- fan speed":
                                key = Constants.FanPerform.FanSpeed;
                                break;
                            case "- p_fan":
                                key = Constants.FanPerform.PressureFan;
                                break;
                            case "- p_meas":
                                key = Constants.FanPerform.PressureMeasurement;
                                break;
                            case "- q_out":
                                key = Constants.FanPerform.FlowOut;
                                break;
                            case "- pwm level":
                                key = Constants.FanPerform.PwmLevel;
                                break;
                            case "- q_oda":
                                key = Constants.FanPerform.FlowOda;
                                break;
                            case "- q_eta_1":
                                key = Constants.FanPerform.FlowEta1;
                                break;
                            case "- q_eta_2":
                                key = Constants.FanPerform.FlowEta2;
                                break;
                            case "- extract flow":
                                key = Constants.FanPerform.FlowEta;
                                break;
                            case "- extract pressure":
                                key = Constants.FanPerform.PressureEta;
                                break;
                            case "extract rpm":
                                key = Constants.FanPerform.FanspeedEta;
                                break;
                            case "extract pwm":
                                key = Constants.FanPerform.PwmEta;
                                break;
                            case "- supply pressure":
                                key = Constants.FanPerform.PressureSup;
                                break;
                            case "supply rpm":
                                key = Constants.FanPerform.FanspeedSup;
                                break;
                            case "supply pwm":
                                key = Constants.FanPerform.PwmSup;
                                break;
                        }
                        // Because '(' and '[' are separators too, the value must follow the
                        // label's first separator directly. For example "- fan speed: 1450 rpm"
                        // gives parts[1] " 1450 rpm", then "1450", then 1450.0.
                        double value = -1.0;
                        // TryParseDecimal reads "12.5" (or "12,5") whatever the current culture.
                        // Only the first word after the separator is read, so trailing units are
                        // dropped.
                        if (TryParseDecimal(parts[1].Trim().Split()[0], out value))
                        {
                            // The three PWM keys are rescaled by dividing by 655.35, so a raw
                            // 65535 becomes 100.0 and 13107 becomes 20.0. All other keys are
                            // stored as read.
                            if (key == Constants.FanPerform.PwmLevel || key == Constants.FanPerform.PwmEta || key == Constants.FanPerform.PwmSup)
                            {
                                value /= 655.35;
                            }
                            // A value that fails TryParseDecimal is not stored. A duplicate key
                            // throws here, is caught, and the first value is kept.
                            dictionary.Add(key, value);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // A single entry, even one under Unknown, is enough to end the retries.
                if (dictionary.Count > 0 || attemptsLeft == 0)
                {
                    break;
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Returns actual, filtered and, in the multi-line format, average fan speed as ints, with
        /// up to three sends. A reply may carry "actual" and "filtered" on one line, or on separate
        /// lines that are read in a fixed order. Exhaust and Supply read the named section of
        /// "FanInfo".
        /// </summary>
        public Dictionary<Constants.SensorType, int> Fan_speed(Constants.FanType fantype = Constants.FanType.Default)
        {
            Dictionary<Constants.SensorType, int> dictionary = new Dictionary<Constants.SensorType, int>();
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = new List<string>();
                string fanName = "";
                bool namedFan = false;
                int stage = -1;
                // stage starts at -1 for named fans, so their lines are ignored until the fan's
                // name appears. namedFan switches on that name search.
                switch (fantype)
                {
                    case Constants.FanType.Exhaust:
                        list = Connection_sendCommandWithResponse("FanInfo", 3);
                        fanName = "exhaust";
                        namedFan = true;
                        break;
                    case Constants.FanType.Supply:
                        list = Connection_sendCommandWithResponse("FanInfo", 3);
                        fanName = "supply";
                        namedFan = true;
                        break;
                    default:
                        list = Connection_sendCommandWithResponse("FanSpeed", 3);
                        // For the default fan type the replies of both commands are joined into
                        // one list. Scanning starts at once in the actual stage (stage = 0) instead
                        // of waiting for a fan name.
                        list.AddRange(Connection_sendCommandWithResponse("FanGetSpeed", 3));
                        stage = 0;
                        break;
                }
                // The loop ends early after a single-line match or after the average line.
                // Otherwise it runs to the end of the list, and whatever was stored so far is
                // kept.
                for (int i = 0; i < list.Count; i++)
                {
                    // For a named fan, stage parsing stays off (stage = -1) until a line mentions
                    // that fan. A later line naming it again resets the stage to 0.
                    if (namedFan && (fanName == "" || list[i].ToLower().Contains(fanName)))
                    {
                        stage = 0;
                    }
                    // Single-line format. For example "actual 1200 filtered 1180" splits on
                    // spaces, and the word after each keyword is parsed, giving 1200 and 1180.
                    if (stage >= 0 && list[i].ToLower().Contains("actual") && list[i].ToLower().Contains("filtered"))
                    {
                        try
                        {
                            int actual = 0;
                            int filtered = 0;
                            string[] words = list[i].Split(' ');
                            for (int j = 0; j < words.Length; j++)
                            {
                                if (words[j].ToLower().Contains("actual"))
                                {
                                    // int.Parse throws when the keyword is the last word or the
                                    // next word is not an integer. The catch then moves on to the
                                    // next line without touching stage or the dictionary.
                                    actual = int.Parse(words[j + 1].Trim());
                                }
                                if (words[j].ToLower().Contains("filtered"))
                                {
                                    filtered = int.Parse(words[j + 1].Trim());
                                }
                            }
                            // Both values are parsed before either is added. A parse failure
                            // therefore stores neither value, while a key already present from an
                            // earlier line throws on the first Add and stores nothing.
                            dictionary.Add(Constants.SensorType.FanspeedActual, actual);
                            dictionary.Add(Constants.SensorType.FanspeedFiltered, filtered);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        // A successful single-line parse ends the scan, and the multi-line checks
                        // below are not tried on this line.
                        break;
                    }
                    // For a multi-line reply, the values must appear in order: actual, then
                    // filtered, then average. stage counts the stages done, and a line out of order
                    // is ignored.
                    if (stage == 0 && list[i].ToLower().Contains("actual"))
                    {
                        // Multi-line format. For example "Actual: 1200 rpm" splits into "Actual"
                        // and " 1200 rpm", and the first word of the value gives 1200.
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        int speed = -1;
                        // If parsing fails, TryParse sets speed to 0, not -1, and that 0 is
                        // still stored.
                        int.TryParse(parts[1].Trim().Split()[0], out speed);
                        try
                        {
                            dictionary.Add(Constants.SensorType.FanspeedActual, speed);
                        }
                        catch (Exception)
                        {
                        }
                        // stage advances even when Add throws on a duplicate key, so the order
                        // check moves on regardless.
                        stage++;
                    }
                    else if (stage == 1 && list[i].ToLower().Contains("filtered"))
                    {
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        int speed = -1;
                        int.TryParse(parts[1].Trim().Split()[0], out speed);
                        try
                        {
                            dictionary.Add(Constants.SensorType.FanspeedFiltered, speed);
                        }
                        catch (Exception)
                        {
                        }
                        stage++;
                    }
                    else
                    {
                        // Any line other than an "average" line at stage 2 is skipped here. The
                        // average line is the last value read, and the scan stops after it.
                        if (stage != 2 || !list[i].ToLower().Contains("average"))
                        {
                            continue;
                        }
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        int speed = -1;
                        int.TryParse(parts[1].Trim().Split()[0], out speed);
                        try
                        {
                            dictionary.Add(Constants.SensorType.FanspeedAverage, speed);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                }
                // Up to three sends. A retry happens only when no speed at all was stored.
                if (dictionary.Count > 0 || attemptsLeft == 0)
                {
                    break;
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Reads one fan's speed block and pressure block from "FanInfo" as doubles. The two
        /// pressure values are divided by 10. Only Exhaust and Supply are accepted, and up to three
        /// sends are made until something is stored.
        /// </summary>
        public Dictionary<Constants.SensorType, double> Fan_infoGet(Constants.FanType fantype)
        {
            Dictionary<Constants.SensorType, double> dictionary = new Dictionary<Constants.SensorType, double>();
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = new List<string>();
                string fanName = "";
                switch (fantype)
                {
                    case Constants.FanType.Exhaust:
                        list = Connection_sendCommandWithResponse("FanInfo", 3);
                        fanName = "exhaust";
                        break;
                    case Constants.FanType.Supply:
                        list = Connection_sendCommandWithResponse("FanInfo", 3);
                        fanName = "supply";
                        break;
                    default:
                        // Any other fan type returns the empty dictionary at once, with no command
                        // sent.
                        return dictionary;
                }
                int stage = -1;
                // The reply holds a speed block (actual, filtered, pwm) and then a pressure block
                // (actual, filtered). readingSpeed is true while the speed block is read. After pwm, stage
                // goes back to -1, so pressure is read only after another line names the fan.
                bool readingSpeed = true;
                for (int i = 0; i < list.Count; i++)
                {
                    // Every line naming the fan puts stage back to 0. Such a line is then also
                    // tested against the branches below, so a line like "exhaust actual: 1200" is
                    // read as well.
                    if (list[i].ToLower().Contains(fanName))
                    {
                        stage = 0;
                    }
                    // Speed values are stored as parsed with no scaling. For example "actual:
                    // 1450" stores 1450.0.
                    if (readingSpeed && stage == 0 && list[i].ToLower().Contains("actual"))
                    {
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        double value = -1.0;
                        // If parsing fails, TryParse sets value to 0, and that 0 is still stored.
                        double.TryParse(parts[1].Trim().Split()[0], out value);
                        try
                        {
                            dictionary.Add(Constants.SensorType.FanspeedActual, value);
                        }
                        catch (Exception)
                        {
                        }
                        stage++;
                    }
                    else if (readingSpeed && stage == 1 && list[i].ToLower().Contains("filtered"))
                    {
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        double value = -1.0;
                        double.TryParse(parts[1].Trim().Split()[0], out value);
                        try
                        {
                            dictionary.Add(Constants.SensorType.FanspeedFiltered, value);
                        }
                        catch (Exception)
                        {
                        }
                        stage++;
                    }
                    else if (readingSpeed && stage == 2 && list[i].ToLower().Contains("pwm"))
                    {
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        double value = -1.0;
                        // The PWM value here is stored raw, without the 655.35 scaling that
                        // Fan_performGet applies.
                        double.TryParse(parts[1].Trim().Split()[0], out value);
                        try
                        {
                            dictionary.Add(Constants.SensorType.Pwm, value);
                        }
                        catch (Exception)
                        {
                        }
                        // Switching readingSpeed off routes later "actual" and "filtered" lines to
                        // the pressure keys.
                        readingSpeed = false;
                        stage = -1;
                    }
                    else if (!readingSpeed && stage == 0 && list[i].ToLower().Contains("actual"))
                    {
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        double value = -1.0;
                        double.TryParse(parts[1].Trim().Split()[0], out value);
                        try
                        {
                            // The pressure is divided by 10, so a raw 253 is stored as 25.3.
                            dictionary.Add(Constants.SensorType.PressureActual, value / 10.0);
                        }
                        catch (Exception)
                        {
                        }
                        stage++;
                    }
                    else
                    {
                        if (readingSpeed || stage != 1 || !list[i].ToLower().Contains("filtered"))
                        {
                            continue;
                        }
                        string[] parts = list[i].Split(new char[2] { ':', '[' }, StringSplitOptions.RemoveEmptyEntries);
                        double value = -1.0;
                        double.TryParse(parts[1].Trim().Split()[0], out value);
                        try
                        {
                            dictionary.Add(Constants.SensorType.PressureFiltered, value / 10.0);
                        }
                        catch (Exception)
                        {
                        }
                        // The scan stops after the pressure filtered value, since that is the last
                        // value this method reads.
                        break;
                    }
                }
                // A retry happens only when the reply stored nothing.
                if (dictionary.Count > 0 || attemptsLeft == 0)
                {
                    break;
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Builds the command from both integers. For example component 2 with kValue 45 sends
        /// "fancalibset 2 45" and returns the bool from Connection_sendCommand.
        /// </summary>
        public bool Fan_KvalueSet(int component, int kValue)
        {
            return Connection_sendCommand("fancalibset " + component + " " + kValue);
        }

        /// <summary>
        /// Fills a FanCtrlInfo from "fanctrlinfo", with up to three sends. Lines without a colon
        /// change the current section, and "label: value" lines set fields. The same result object
        /// is reused across attempts, so fields set by an earlier reply stay unless a later one
        /// overwrites them.
        /// </summary>
        public Constants.FanCtrlInfo Fan_ctrlInfoGet()
        {
            Constants.FanCtrlInfo result = new Constants.FanCtrlInfo();
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = Connection_sendCommandWithResponse("fanctrlinfo", 3);
                // Starts each attempt at section 0. Only sections 2 and 3 are checked below, and
                // they decide where the zone values go.
                int section = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    // A line without a colon is a section header. section records which one so that
                    // the zone 1 and zone 2 "p in x" and "q in" values go to the Sup1 and Sup2
                    // fields.
                    if (!list[i].Contains(":"))
                    {
                        if (list[i].ToLower().Contains("calibration information"))
                        {
                            section = 1;
                        }
                        else if (list[i].ToLower().Contains("calib information of zone 1"))
                        {
                            section = 2;
                        }
                        else if (list[i].ToLower().Contains("calib information of zone 2"))
                        {
                            section = 3;
                        }
                        else if (list[i].ToLower().Contains("calib information of out channel"))
                        {
                            section = 4;
                        }
                        else if (list[i].ToLower().Contains("pre-calibration information"))
                        {
                            section = 5;
                        }
                        else if (list[i].ToLower().Contains("device information"))
                        {
                            section = 6;
                        }
                        continue;
                    }
                    try
                    {
                        // The value is the first word after the first colon. For example "Q out:
                        // 350 m3/h" gives "350". A line with nothing after the colon throws inside
                        // Split()[0] and is skipped.
                        string[] parts = list[i].Split(':');
                        string label = parts[0].Trim().ToLower();
                        string value = parts[1].Trim().Split()[0];
                        // This label is tested first, so calib_state is read in any section.
                        if (label.Contains("calib_state"))
                        {
                            result.state = value;
                        }
                        else if (section == 2 && label.Contains("p in x"))
                        {
                            int.TryParse(value, out result.PinXSup1);
                        }
                        else if (section == 2 && label.Contains("q in"))
                        {
                            int.TryParse(value, out result.QinSup1);
                        }
                        else if (section == 3 && label.Contains("p in x"))
                        {
                            int.TryParse(value, out result.PinXSup2);
                        }
                        else if (section == 3 && label.Contains("q in"))
                        {
                            int.TryParse(value, out result.QinSup2);
                        }
                        else if (label.Contains("p out"))
                        {
                            int.TryParse(value, out result.Pout);
                        }
                        else if (label.Contains("q out"))
                        {
                            int.TryParse(value, out result.Qout);
                        }
                        else if (label.Contains("pre-calibration done"))
                        {
                            // Only the exact text "1" counts as done, and any other value sets
                            // false.
                            result.preCalibDone = value == "1";
                        }
                        else if (label.Contains("p exhaust"))
                        {
                            // Pressures are divided by 10, so "P exhaust: 253" gives 25.3. A value
                            // that does not parse leaves the field as it was.
                            if (double.TryParse(value, out var pressure))
                            {
                                result.pEha = pressure / 10.0;
                            }
                        }
                        else if (label.Contains("p supply") && double.TryParse(value, out var pressure))
                        {
                            result.pSup = pressure / 10.0;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Stops once result.state differs from the empty string, or on the last attempt.
                if (result.state != "" || attemptsLeft == 0)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the calibration code with a single "getcalibcode" send and no retry. The result is
        /// wrapped as a one-entry settings table under FanCalibByCode with parameterId 1.
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Fan_calibByCodeGet()
        {
            // Nine zeros are returned when no matching line arrives.
            string calibCode = "000000000";
            List<string> list = Connection_sendCommandWithResponse("getcalibcode", 3);
            foreach (string line in list)
            {
                if (line.ToLower().Contains("calib code is"))
                {
                    string[] parts = line.Split(':');
                    // Only a line with exactly one colon is read. If several lines match, the last
                    // one wins.
                    if (parts.Length == 2)
                    {
                        // Short codes are left-padded with zeros to nine characters, so "4521"
                        // becomes "000004521". Longer text is kept as is.
                        calibCode = parts[1].Trim().PadLeft(9, '0');
                    }
                }
            }
            return new Dictionary<Constants.Setting, Constants.ConfigRow>
            {
                {
                    Constants.Setting.FanCalibByCode,
                    new Constants.ConfigRow
                    {
                        parameterId = 1,
                        setting = Constants.Setting.FanCalibByCode,
                        valueString = calibCode
                    }
                }
            };
        }

        /// <summary>
        /// The code must be exactly nine characters and parse as an int. Any nine-digit string
        /// fits, because 999999999 is below int.MaxValue. For example "123456789" sends
        /// "calibbycode 123456789", while "12345678" returns false without sending.
        /// </summary>
        public bool Fan_calibByCodeSet(int parameter, string value)
        {
            if (int.TryParse(value, out var _) && value.Length == 9)
            {
                return Connection_sendCommand("calibbycode " + value);
            }
            return false;
        }

        /// <summary>
        /// Reads "p pid err prev" for one fan. Supply sends argument "1" and every other fan type
        /// sends "0". The loop retries up to three times while the parsed value is still 0.
        /// </summary>
        public Constants.FanPressureCtrlInfo fan_PressureCtrlInfo(Constants.FanType fantype)
        {
            Constants.FanPressureCtrlInfo result = default(Constants.FanPressureCtrlInfo);
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = Connection_sendCommandWithResponse("fanPressureCtrlInfo " + ((fantype == Constants.FanType.Supply) ? "1" : "0"), 3);
                for (int i = 0; i < list.Count; i++)
                {
                    try
                    {
                        // Lines without a colon throw on parts[1] and are skipped by the catch.
                        string[] parts = list[i].Split(':');
                        string label = parts[0].Trim().ToLower();
                        string value = parts[1].Trim().Split()[0];
                        if (label.Contains("p pid err prev"))
                        {
                            int.TryParse(value, out result.pPidErrPrev);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // A reply that reports 0, or that has no matching line, uses all three sends and
                // returns 0.
                if (result.pPidErrPrev != 0 || attemptsLeft == 0)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Fills a FilterInfo from "filterinfo". The method returns as soon as a line without a
        /// colon contains "Done". Otherwise it makes up to three sends with a one-second pause
        /// between them and returns whatever fields were set.
        /// </summary>
        public Constants.FilterInfo Filter_infoGet()
        {
            Constants.FilterInfo result = default(Constants.FilterInfo);
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = Connection_sendCommandWithResponse("filterinfo", 3);
                for (int i = 0; i < list.Count; i++)
                {
                    // Only "label: value" lines are parsed. A value that fails int.Parse throws,
                    // is caught, and leaves that field unchanged.
                    if (list[i].Contains(":"))
                    {
                        try
                        {
                            string[] parts = list[i].Split(new char[1] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] words = parts[1].Trim().Split(' ');
                            switch (parts[0].Trim().ToLower())
                            {
                                case "filter lifetime":
                                    result.filterLifetime = int.Parse(words[0]);
                                    break;
                                case "install time":
                                    // The three time fields are read as seconds since the Unix
                                    // epoch in UTC. For example 86400 gives the moment one day
                                    // after the epoch.
                                    result.installTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(words[0]));
                                    break;
                                case "boot time":
                                    result.bootTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(words[0]));
                                    break;
                                case "current time":
                                    result.currentTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(int.Parse(words[0]));
                                    break;
                                case "remaining lifetime":
                                    // Keeps the whole text after the colon as well as its first
                                    // word as a day count. For example "45 days" gives the string
                                    // "45 days" and the number 45.
                                    result.remainingLifetimeString = parts[1].Trim();
                                    result.remainingLifetimeDays = int.Parse(words[0]);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (list[i].Contains("Done"))
                    {
                        // The check is case-sensitive here, and a line containing "Done" together
                        // with a colon is parsed as data instead.
                        return result;
                    }
                }
                // The pause is skipped after the last attempt, so a reply with no "Done" line
                // costs at most two seconds of waiting.
                if (attemptsLeft != 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            return result;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> Filter_paraGet()
        {
            // Hands the "FilterParaGet" command to CommandGetList with the Filter setting type and
            // returns its table unchanged.
            return CommandGetList(Constants.SettingType.Filter, "FilterParaGet");
        }

        public bool Filter_paraSet(int parameter, int value)
        {
            // Passes the parameter and value to CommandSetList under "FilterParaSet" and returns
            // its result.
            return CommandSetList("FilterParaSet", parameter, value);
        }

        /// <summary>
        /// Fills a FrostProtectInfo from "FreezeprotectInfo". It returns early on a dashed
        /// separator line or a "done" line, and otherwise makes up to three sends with one-second
        /// pauses between them.
        /// </summary>
        public Constants.FrostProtectInfo FrostProtect_infoGet()
        {
            Constants.FrostProtectInfo result = default(Constants.FrostProtectInfo);
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = Connection_sendCommandWithResponse("FreezeprotectInfo", 3);
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Contains(":"))
                    {
                        try
                        {
                            string[] parts = list[i].Split(new char[1] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] words = parts[1].Trim().Split(' ');
                            switch (parts[0].Trim().ToLower())
                            {
                                case "state":
                                    {
                                        string state = "";
                                        // The words are joined back with spaces, so state keeps
                                        // the full text after the colon rather than only the first
                                        // word.
                                        foreach (string word in words)
                                        {
                                            state = state + word + " ";
                                        }
                                        result.state = state.Trim();
                                        break;
                                    }
                                case "pressure reduction percentage":
                                    // Divided by 10, so a raw 255 becomes 25.5.
                                    result.pressureReductionPercentage = double.Parse(words[0]) / 10.0;
                                    break;
                                case "heater level":
                                    result.heaterLevel = int.Parse(words[0]);
                                    break;
                                case "time until next evaluation":
                                    result.timeUntilNextEvaluation = int.Parse(words[0]);
                                    break;
                                case "heater time at 100%":
                                    // A leading '>' is removed before parsing, so ">3600" reads as
                                    // 3600.
                                    result.heaterTimeAt100percent = int.Parse(words[0].Replace(">", ""));
                                    break;
                                case "t_eha_min active":
                                    result.tEhaMinActive = int.Parse(words[0]);
                                    break;
                                case "t_eha_min counter":
                                    result.tEhaMinCounter = int.Parse(words[0]);
                                    break;
                                case "frost protect last start time":
                                    // Only the first word is parsed, using the current culture's
                                    // date rules. A value that does not parse throws, and the
                                    // catch leaves the field unchanged.
                                    result.lastStartTime = DateTime.Parse(words[0]);
                                    break;
                                case "frost protect last end time":
                                    result.lastEndTime = DateTime.Parse(words[0]);
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else if (list[i].Contains("----------------------------") || list[i].ToLower().Contains("done"))
                    {
                        return result;
                    }
                }
                // The pause is skipped after the last attempt.
                if (attemptsLeft != 0)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            return result;
        }

        public Dictionary<Constants.Setting, Constants.ConfigRow> FrostProtect_paraGet()
        {
            // Hands "FreezeprotectParaGet" to CommandGetList with the FrostProtect setting type.
            return CommandGetList(Constants.SettingType.FrostProtect, "FreezeprotectParaGet");
        }

        public bool FrostProtect_paraSet(int parameter, int value)
        {
            // Passes the parameter and value to CommandSetList under "FreezeprotectParaSet" and
            // returns its result.
            return CommandSetList("FreezeprotectParaSet", parameter, value);
        }

        public bool FrostProtect_reset()
        {
            // Sends the reset command and returns the bool from Connection_sendCommand.
            return Connection_sendCommand("FreezeProtectReset");
        }

        public void Heater_targetSet(int value)
        {
            // Sends "SetHeater" followed by the value. For example 50 sends "SetHeater 50". The
            // bool from Connection_sendCommand is not passed back to the caller.
            Connection_sendCommand("SetHeater " + value);
        }

        /// <summary>
        /// Fills a HeatingCtrlInput from "HeatingCtrlInput" by matching each label against a chain
        /// of substring tests. The method makes up to three sends until DhwMode has been set.
        /// </summary>
        public Constants.HeatingCtrlInput HeatingCtrl_Input()
        {
            Constants.HeatingCtrlInput result = default(Constants.HeatingCtrlInput);
            for (int attemptsLeft = 2; attemptsLeft >= 0; attemptsLeft--)
            {
                List<string> list = Connection_sendCommandWithResponse("HeatingCtrlInput", 3, false, /*sort*/true);
                for (int i = 0; i < list.Count; i++)
                {
                    // Lines without a colon carry no value and are skipped.
                    if (!list[i].Contains(":"))
                    {
                        continue;
                    }
                    try
                    {
                        // The value is all of the text between the colon and any '[' after it,
                        // trimmed, not just its first word. For example "Tsup.value: 215 [x]"
                        // gives "215", which is stored as 21.5.
                        string[] parts = list[i].Split(new char[2] { ':', '[' });
                        string label = parts[0].Trim().ToLower();
                        string value = parts[1].Trim();
                        // The tests run in order and the first match wins. Labels that contain a
                        // shorter label are kept out of the earlier branch by the exclusions on
                        // the aquastat and hp air input temp tests.
                        if (label.Contains("ch sp l"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                // Temperatures and setpoints are divided by 10. A value that does
                                // not parse leaves the field unchanged.
                                result.ChSpL = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("dhw sp l"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.DhwSpL = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("snst1.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.Snst1Value = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("snst1.status"))
                        {
                            result.Snst1Status = value;
                        }
                        else if (label.Contains("snst2.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.Snst2Value = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("snst2.status"))
                        {
                            result.Snst2Status = value;
                        }
                        else if (label.Contains("powerdemand power hp"))
                        {
                            if (int.TryParse(value, out var parsed))
                            {
                                result.PowerDemandPowerHp = parsed;
                            }
                        }
                        else if (label.Contains("bcb vf contact1.value"))
                        {
                            // bool.TryParse accepts only "true" or "false" in any letter case. A
                            // value such as "1" or "0" leaves the field unchanged.
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.BcbVfContact1Value = parsed;
                            }
                        }
                        else if (label.Contains("bcb vf contact1.status"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.BcbVfContact1Status = parsed;
                            }
                        }
                        else if (label.Contains("hp error air input temp"))
                        {
                            result.HpErrorAirInputTemp = value;
                        }
                        else if (label.Contains("thermostat"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.Thermostat = parsed;
                            }
                        }
                        else if (label.Contains("tsup.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.TsupValue = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("tsup.status"))
                        {
                            result.TsupStatus = value;
                        }
                        else if (label.Contains("aquastat") && !label.Contains("aquastat dhw") && !label.Contains("aquastat ch"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.Aquastat = parsed;
                            }
                        }
                        else if (label.Contains("dhw mode"))
                        {
                            result.DhwMode = value;
                        }
                        else if (label.Contains("hp air input temp") && !label.Contains("hp air input temp min") && !label.Contains("hp air input temp max") && !label.Contains("hp air input temp hyst"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.HpAirInputTemp = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("tret.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.TretValue = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("tret.status"))
                        {
                            result.TretStatus = value;
                        }
                        else if (label.Contains("heatpump state"))
                        {
                            result.HeatpumpState = value;
                        }
                        else if (label.Contains("hp air input temp min"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.HpAirInputTempMin = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("hp air input temp max"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.HpAirInputTempMax = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("hp air input temp hyst"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.HpAirInputTempHyst = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("hp in error"))
                        {
                            result.HpInError = value;
                        }
                        else if (label.Contains("aquastat dhw"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.AquastatDhw = parsed;
                            }
                        }
                        else if (label.Contains("timenow"))
                        {
                            if (int.TryParse(value, out var parsed))
                            {
                                // TimeNow is kept as the raw integer, with no scaling.
                                result.TimeNow = parsed;
                            }
                        }
                        else if (label.Contains("ibsmode"))
                        {
                            result.IbsMode = value;
                        }
                        else if (label.Contains("hp avoidreq air input temp"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.HpAvoidReqAirInputTemp = parsed;
                            }
                        }
                        else if (label.Contains("overrule 3way ena"))
                        {
                            if (bool.TryParse(value, out var parsed))
                            {
                                result.Overrule3wayEna = parsed;
                            }
                        }
                        else if (label.Contains("ch mode"))
                        {
                            result.ChMode = value;
                        }
                        else if (label.Contains("snstext dhw.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.SnstextDhwValue = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("snstext dhw.status"))
                        {
                            result.SnsTextDhwStatus = value;
                        }
                        else if (label.Contains("snstext ch.value"))
                        {
                            if (double.TryParse(value, out var parsed))
                            {
                                result.SnsTextChValue = parsed / 10.0;
                            }
                        }
                        else if (label.Contains("snstext ch.status"))
                        {
                            result.SnsTextChStatus = value;
                        }
                        else if (label.Contains("aquastat ch") && bool.TryParse(value, out var parsed))
                        {
                            result.AquastatCh = parsed;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // DhwMode being set ends the retries. The result is reused, so fields from an
                // earlier reply stay unless a later reply overwrites them.
                if (!string.IsNullOrEmpty(result.DhwMode) || attemptsLeft == 0)
                {
                    break;
                }
            }
            return result;
        }
    }
}
