/*
 * Sends the pressure-control and PWM-input commands to the board and parses what comes back. The
 * setters build one command string and return what Connection_sendCommand reports. The getters
 * send a query through Connection_sendCommandWithResponse and parse the returned text lines into a
 * dictionary or a PressureInfo. Each of the three parsing getters sends its query at most three
 * times, repeating only while nothing usable was parsed. Exceptions are caught per line, so one
 * bad line does not lose the others. Pressure parameter lists are handled by CommandGetList and
 * CommandSetList.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        public bool Pressure_controlSet(bool set)
        {
            // Sends "PressureControl 1" when set is true and "PressureControl 0" otherwise.
            return Connection_sendCommand("PressureControl " + (set ? "1" : "0"));
        }
        public bool Pressure_targetSet(Constants.FanType fanType, int value)
        {
            // Only Exhaust and Supply are accepted; any other FanType returns false and sends
            // nothing.
            if (fanType == Constants.FanType.Exhaust || fanType == Constants.FanType.Supply)
            {
                try
                {
                    // Clamps the target to 0..5450 before sending, so 6000 is sent as 5450 and -3
                    // as 0.
                    if (value > 5450)
                        value = 5450;
                    else if (value < 0)
                        value = 0;

                    // Supply is encoded as '1' and Exhaust as '0', so Supply with 1200 sends
                    // "PressureSetTarget 1 1200".
                    return Connection_sendCommand("PressureSetTarget " + (fanType == Constants.FanType.Supply ? '1' : '0') + " " + value.ToString());
                }
                catch (Exception ex) { }
            }
            return false;
        }
        public bool Pressure_configSet(Constants.FanType fanType, int value)
        {
            if (fanType == Constants.FanType.Exhaust || fanType == Constants.FanType.Supply)
            {
                try
                {
                    // Here Exhaust is encoded as '1' and Supply as '0', the reverse of
                    // Pressure_targetSet, and the value is sent without clamping.
                    return Connection_sendCommand("ConfigSetPressure " + (fanType == Constants.FanType.Exhaust ? '1' : '0') + " " + value.ToString());
                }
                catch (Exception ex) { }
            }
            return false;
        }

        /// <summary>
        /// Get the NornetixBoxEnergyControl board pressure information.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.SensorType, double> Pressure_infoEcoGet()
        {
            // Get "Pressure info" from NornetixBoxEnergyControl board
            Dictionary<Constants.SensorType, double> pressures = new Dictionary<Constants.SensorType, double>();

            // Counts down from 2 while the dictionary stays empty, which allows at most three
            // queries.
            int pressureInfoTries = 2;
            while (true)
            {
                List<string> stringList = Connection_sendCommandWithResponse("pressureinfo", 3, false, true);
                for (int i = 0; i < stringList.Count; i++)
                {
                    // Only lines that start with '-' and contain ':' are read. The key is the text
                    // before the first ':', trimmed and lowercased, so "- Sensor Air 1: 523" gives
                    // the key "- sensor air 1" and matches the Contains checks below.
                    if (stringList[i].StartsWith("-") && stringList[i].Contains(':'))
                    {
                        try
                        {
                            char[] separator = new char[] { ':' };
                            // The line is split on every ':', and only the first two pieces are
                            // used, so any text after a second ':' is ignored.
                            string[] line = stringList[i].Split(separator);
                            string key = line[0].Trim().ToLower();

                            // The value is the first token after ':', up to a space or '(', read
                            // by TryParseDecimal whatever the current culture.
                            if (TryParseDecimal(line[1].Trim().Split(' ', '(')[0].Replace("?C", "").Trim(), out double result))
                            {
                                // The air sensor values are divided by 10, so 523 is stored as
                                // 52.3; the fluid value is stored as parsed. -99 is stored only
                                // when the number parses and line[1] also contains "n/a". A line
                                // whose number fails to parse adds nothing.
                                if (key.Contains("sensor air 1"))
                                {
                                    // Dictionary.Add throws on a key that is already present, and
                                    // the catch below drops that line, so the first line found for
                                    // each sensor is the one kept.
                                    if (!line[1].ToLower().Contains("n/a"))
                                        pressures.Add(Constants.SensorType.PressureAir1, result / 10.0);
                                    else
                                        pressures.Add(Constants.SensorType.PressureAir1, -99);
                                }
                                else if (key.Contains("sensor air 2"))
                                {
                                    if (!line[1].ToLower().Contains("n/a"))
                                        pressures.Add(Constants.SensorType.PressureAir2, result / 10.0);
                                    else
                                        pressures.Add(Constants.SensorType.PressureAir2, -99);
                                }
                                else if (key.Contains("sensor fluid"))
                                {
                                    if (!line[1].ToLower().Contains("n/a"))
                                        pressures.Add(Constants.SensorType.PressureFluid, result);
                                    else
                                        pressures.Add(Constants.SensorType.PressureFluid, -99);
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                }
                // Any single entry ends the retries. For example, a reply with only the fluid
                // sensor is returned as it is.
                if (pressures.Count == 0 && pressureInfoTries != 0)
                    --pressureInfoTries;
                else
                    break;
            }
            return pressures;
        }

        /// <summary>
        /// Get the pressure information.
        /// </summary>
        /// <returns></returns>
        public Constants.PressureInfo Pressure_infoGet()
        {
            // Fill data info structure
            Constants.PressureInfo result = new Constants.PressureInfo();

            // Same retry budget as Pressure_infoEcoGet: up to three passes.
            int pressureInfoTries = 2;
            while (true)
            {
                List<string> stringList = Connection_sendCommandWithResponse("PressurePrint 1", 3, false, false, "Exhaust");
                // "PressurePrint 0" is sent on every pass right after the reply to "PressurePrint
                // 1" is collected, and before that reply is parsed.
                Connection_sendCommand("PressurePrint 0");
                // Tokens go to the exhaust fields until a token containing "supply" is seen. From
                // then on, for the rest of this pass and across the following lines, they go to
                // the supply fields.
                bool fan1Exh = true;
                for (int i = 0; i < stringList.Count; ++i)
                {
                    // Only lines that mention exhaust or supply, in any letter case, are
                    // tokenized.
                    if (stringList[i].ToLower().Contains("exhaust") || stringList[i].ToLower().Contains("supply"))
                    {
                        try
                        {
                            // The markers "t", "a" and "pwm" must match exactly and in lower case;
                            // the token after each marker is its value. For example, "Exhaust t 50
                            // a 48 pwm 30 Supply t 60 a 59 pwm 35" fills all six fields.
                            string[] charArray = stringList[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int j = 0; j < charArray.Length; j++)
                            {
                                if (charArray[j].ToLower().Contains("supply"))
                                {
                                    fan1Exh = false;
                                    continue;
                                }
                                if (fan1Exh && charArray[j].Equals("t") && j + 1 < charArray.Length)
                                {
                                    // ++j consumes the value token so it is not checked again as a
                                    // marker. double.TryParse here uses the current culture's
                                    // number format.
                                    if (double.TryParse(charArray[++j], out double exhaustTarget))
                                        result.exhaustTarget = exhaustTarget;
                                    continue;
                                }
                                if (fan1Exh && charArray[j].Equals("a") && j + 1 < charArray.Length)
                                {
                                    if (double.TryParse(charArray[++j], out double exhaustActual))
                                        result.exhaustActual = exhaustActual;
                                    continue;
                                }
                                if (fan1Exh && charArray[j].Equals("pwm") && j + 1 < charArray.Length)
                                {
                                    if (double.TryParse(charArray[++j], out double exhaustPwm))
                                        result.exhaustPwm = exhaustPwm;
                                    continue;
                                }
                                if (!fan1Exh && charArray[j].Equals("t") && j + 1 < charArray.Length)
                                {
                                    if (double.TryParse(charArray[++j], out double supplyTarget))
                                        result.supplyTarget = supplyTarget;
                                    continue;
                                }
                                if (!fan1Exh && charArray[j].Equals("a") && j + 1 < charArray.Length)
                                {
                                    if (double.TryParse(charArray[++j], out double supplyActual))
                                        result.supplyActual = supplyActual;
                                    continue;
                                }
                                if (!fan1Exh && charArray[j].Equals("pwm") && j + 1 < charArray.Length)
                                {
                                    if (double.TryParse(charArray[++j], out double supplyPwm))
                                        result.supplyPwm = supplyPwm;
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                }
                // The loop ends once a supply token has been seen, or after three passes. An
                // exhaust-only reply causes another pass even if the exhaust fields were filled.
                // Fields never matched keep the values that new PressureInfo() gave them.
                if (!fan1Exh || pressureInfoTries == 0)
                    break;
                --pressureInfoTries;
            }
            return result;
        }
        /// <summary>
        /// Get the configuration of the pressure.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Pressure_paraGet()
        {
            // Parsing of the "PressureParaGet" reply is left to CommandGetList with the Pressure
            // setting type.
            return CommandGetList(Constants.SettingType.Pressure, "PressureParaGet");
        }
        /// <summary>
        /// Set the parameter of the pressure.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="value"></param>
        public bool Pressure_paraSet(int parameter, int value)
        {
            // Forwards the parameter number and value to CommandSetList under the
            // "PressureParaSet" command.
            return CommandSetList("PressureParaSet", parameter, value);
        }

        /// <summary>
        /// Get the Pwm in information.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.SensorType, int> PwmIn_info()
        {
            // These defaults of 0 are returned for any field that was never parsed.
            int pwmValue = 0;
            int pwmPeriod = 0;
            int pwmDutyCycle = 0;

            // Counts down from 2 while nothing has been found, so at most three queries are sent.
            int pwmInInfo = 2;
            bool found = false;
            while (true)
            {
                List<string> stringList = Connection_sendCommandWithResponse("PwmInInfo");
                for (int i = 0; i < stringList.Count; ++i)
                {
                    // Only lines containing "pwm in", in any letter case, are read.
                    if (stringList[i].ToLower().Contains("pwm in"))
                    {
                        char[] separator = new char[] { ' ' };
                        // Splitting on single spaces leaves empty tokens where spaces repeat; the
                        // empty-string check below skips them.
                        string[] tokens = stringList[i].Split(separator);
                        // switchCase works as a small state machine. A token containing "value",
                        // "period" or "duty" arms case 1, 2 or 3, and the next non-empty token is
                        // parsed into that field. So "PWM in value 512 period 1000 duty 51" gives
                        // 512, 1000 and 51.
                        int switchCase = 0;
                        for (int j = 0; j < tokens.Length; ++j)
                        {
                            try
                            {
                                if (tokens[j] != "")
                                {
                                    // The switch runs before the keyword checks, so a keyword
                                    // token is never parsed as a number itself; it only arms the
                                    // state for the next token.
                                    switch (switchCase)
                                    {
                                        case 1:
                                            // int.TryParse writes 0 to its out argument when it
                                            // fails, so an unparsable value overwrites an earlier
                                            // reading with 0.
                                            if (int.TryParse(tokens[j], out pwmValue))
                                                found = true;
                                            switchCase = 0;
                                            break;
                                        case 2:
                                            if (int.TryParse(tokens[j], out pwmPeriod))
                                                found = true;
                                            switchCase = 0;
                                            break;
                                        case 3:
                                            if (int.TryParse(tokens[j], out pwmDutyCycle))
                                                found = true;
                                            switchCase = 0;
                                            break;
                                    }
                                    if (tokens[j].ToLower().Contains("value"))
                                        switchCase = 1;
                                    if (tokens[j].ToLower().Contains("period"))
                                        switchCase = 2;
                                    if (tokens[j].ToLower().Contains("duty"))
                                        switchCase = 3;
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
                // found is true if any one of the three fields parsed, so a partial reply stops
                // the retries.
                if (found || pwmInInfo == 0)
                    break;
                --pwmInInfo;
            }
            // All three keys are always present, with 0 for any field that was not read.
            return new Dictionary<Constants.SensorType, int>()
            {
                { Constants.SensorType.PwmInValue, pwmValue },
                { Constants.SensorType.PwmInPeriod, pwmPeriod },
                { Constants.SensorType.PwmInDuty, pwmDutyCycle }
            };
        }
    }
}
