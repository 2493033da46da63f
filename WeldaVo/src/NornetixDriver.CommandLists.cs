/*
 * Builds the console commands behind the driver's parameter getters and setters and turns their
 * text replies into ConfigRow entries. A set goes through the string overload of CommandSetList.
 * It writes "command [node] [group] parameter value", sends it, waits half a second and then calls
 * Node_saveData for the node, using node 1 when none is given. CommandGetList checks that the
 * connection knows the command, sends it, and parses each "id. name: value [range]" line into a
 * ConfigRow keyed by its Setting. It sends again only while nothing has been parsed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using static WeldaVo.Constants;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Send a command to the console and will return if a setting is successful or not.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameter"></param>
        /// <param name="value"></param>
        /// <param name="nodenummer"></param>
        /// <param name="paraGroup"></param>
        /// <returns></returns>
        private bool CommandSetList(string command, int parameter, int value, int nodenummer = -1, int paraGroup = -1)
        {
            // The integer is formatted with ToString and passed to the string overload, so both
            // overloads send the same command text and request the same save.
            return CommandSetList(command, parameter, value.ToString(), nodenummer, paraGroup);
        }

        /// <summary>
        /// Send a command to the console and will return if a setting is successful or not.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parameter"></param>
        /// <param name="valueString"></param>
        /// <param name="nodenummer"></param>
        /// <param name="paraGroup"></param>
        /// <returns></returns>
        private bool CommandSetList(string command, int parameter, string valueString, int nodenummer = -1, int paraGroup = -1)
        {
            // Node and group are added only when they are not -1, each followed by a space. For
            // example, command "VentCtrlParaSet", parameter 3 and value "40" give "VentCtrlParaSet
            // 3 40". With node 2 and group 5 the same call gives "VentCtrlParaSet 2 5 3 40".
            var success = Connection_sendCommand(command + " " + (nodenummer == -1 ? "" : nodenummer.ToString() + " ") + (paraGroup == -1 ? "" : paraGroup.ToString() + " ") +
                parameter + " " + valueString, true, 5, 2);
            // A value of -1 leaves the node out of the command text only; the save that follows
            // still needs a node, so it uses node 1.
            if (nodenummer == -1)
            {
                nodenummer = 1;
            }
            Thread.Sleep(500);
            // The save is requested whether or not the send succeeded, and the send result alone
            // is returned.
            Node_saveData(nodenummer);
            return success;
        }

        /// <summary>
        /// Send a command to the console and will return the result in a dictionary.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        private Dictionary<Setting, ConfigRow> CommandGetList(SettingType settingType, string command, int nodenummer = -1, int sendTimeoutSeconds = 3, int sendRetries = 1)
        {
            var commandList = new Dictionary<Setting, ConfigRow>();
            // The check runs once, before any send, so an unknown command returns the empty
            // dictionary without using the retries.
            if (!Connection_commandExist(command))
            {
                return commandList;
            }
            // Starts true, so for setting types other than TcpIpInfo and TcpIpPara every line with
            // a colon is a candidate. It is not reset between retry rounds.
            var settingsResult = true;

            // Each round sends once and parses the whole reply. With the default sendRetries of 1
            // there are at most two sends.
            while (true)
            {
                var result = Connection_sendCommandWithResponse(command + (nodenummer == -1 ? "" : " " + nodenummer.ToString()), sendTimeoutSeconds, logResponse: false, logMessage: false);
                for (int i = 0; i < result.Count; i++)
                {
                    // For TcpIpInfo the "para (1) [rw]" header turns parsing off and the "info (2)
                    // [ro]" header turns it back on, so the read-write section is skipped.
                    // TcpIpInfo is tested first, so it wins when both flags are set.
                    if (settingType.HasFlag(SettingType.TcpIpInfo))
                    {
                        if (result[i].ToLower().Contains("picotcp para (1) [rw]") || result[i].ToLower().Contains("ethernet para (1) [rw]"))
                        {
                            settingsResult = false;
                        }
                        else if (result[i].ToLower().Contains("picotcp info (2) [ro]") || result[i].ToLower().Contains("ethernet info (2) [ro]"))
                        {
                            settingsResult = true;
                        }
                    }
                    else if (settingType.HasFlag(SettingType.TcpIpPara))
                    {
                        // For TcpIpPara parsing is off from the "info (2) [ro]" header until the
                        // "board info (3) [ro]" header. Lines before and after that span are
                        // parsed.
                        if (result[i].ToLower().Contains("picotcp info (2) [ro]") || result[i].ToLower().Contains("ethernet info (2) [ro]"))
                        {
                            settingsResult = false;
                        }
                        else if (result[i].ToLower().Contains("board info (3) [ro]"))
                        {
                            settingsResult = true;
                        }
                    }
                    if (result[i].Contains(":") & settingsResult)
                    {
                        // Any exception on a line drops only that line. This includes
                        // Dictionary.Add throwing on a second row for the same Setting, so the
                        // first row for a Setting is the one kept.
                        try
                        {
                            var parameter = new ConfigRow();
                            var resultSplitted = result[i].Split(':');
                            // This name is matched on the lowercased line instead of through the
                            // colon split. The name is fixed, and the value is the lowercased rest
                            // of the line with the name removed.
                            if (result[i].ToLower().Contains("12. q out"))
                            {
                                resultSplitted = new string[] { "12. Q OUT", result[i].ToLower().Replace("12. q out", "") };
                            }
                            // The text before the first colon is split on dots. The first piece
                            // must be the numeric id and the rest are rejoined as the name, so "7.
                            // Max. speed" gives id 7 and name "max. speed".
                            var parameterName = resultSplitted[0].Split('.');
                            if (int.TryParse(parameterName[0], out int parameterId))
                            {
                                parameter.parameterId = parameterId;
                                parameter.originalName = parameterName[1];
                                if (parameterName.Length > 2)
                                {
                                    for (int j = 2; j < parameterName.Length; j++)
                                    {
                                        parameter.originalName += "." + parameterName[j];
                                    }
                                }
                                parameter.originalName = parameter.originalName.Trim().ToLower();

                                // Names that ConvertSettingsName maps to Setting.Unknown for this
                                // setting type are dropped.
                                parameter.setting = ConvertSettingsName(settingType, parameter.originalName);
                                if (parameter.setting != Setting.Unknown)
                                {
                                    var resultSplittedValue = resultSplitted[1];
                                    // Splitting on ':' also cut up the range, so the pieces are
                                    // joined again. For example, " 40 [0", "1" and "100]" become "
                                    // 40 [0:1:100]".
                                    if (resultSplitted.Length > 2)
                                    {
                                        for (int j = 2; j < resultSplitted.Length; j++)
                                        {
                                            resultSplittedValue += ":" + resultSplitted[j];
                                        }
                                    }
                                    var currentValue = resultSplittedValue.Trim().Split(' ');
                                    if (IsStringSetting(parameter.setting))
                                    {
                                        parameter.valueString = currentValue[0];
                                        commandList.Add(parameter.setting, parameter);
                                    }
                                    else
                                    {
                                        // The first token and the whole trimmed value text are
                                        // both passed in, and parameterId is reused to receive the
                                        // converted number. If conversion fails, the row is not
                                        // added.
                                        if (ConvertSettingValue(parameter.setting, currentValue[0], out parameterId, resultSplittedValue.Trim()))
                                        {
                                            parameter.value = parameterId;
                                            if (currentValue.Length > 1)
                                            {
                                                for (int j = 1; j < currentValue.Length; j++)
                                                {
                                                    // Only the first later token containing ':' or '-'
                                                    // is read as the range. The loop stops there even
                                                    // when that token does not parse.
                                                    if (currentValue[j].Contains(":") || currentValue[j].Contains("-"))
                                                    {
                                                        var parameterMinMax = currentValue[j].Trim().Split(new char[] { ':', '-' });
                                                        // Three parts are min, step and max, so "[0:5:100]"
                                                        // gives min 0, step 5 and max 100. Two parts are min
                                                        // and max, so "[10-90]" gives min 10 and max 90 and
                                                        // leaves step unchanged.
                                                        if (parameterMinMax.Length > 2 && int.TryParse(parameterMinMax[0].Replace("[", ""), out parameterId) && int.TryParse(parameterMinMax[1], out int tempStepSize)
                                                            && int.TryParse(parameterMinMax[2].Replace("]", ""), out int tempMax))
                                                        {
                                                            parameter.min = parameterId;
                                                            parameter.step = tempStepSize;
                                                            parameter.max = tempMax;
                                                        }
                                                        else if (parameterMinMax.Length > 1 && int.TryParse(parameterMinMax[0].Replace("[", ""), out parameterId) && int.TryParse(parameterMinMax[1].Replace("]", ""), out tempStepSize))
                                                        {
                                                            parameter.min = parameterId;
                                                            parameter.max = tempStepSize;
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            commandList.Add(parameter.setting, parameter);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
                // Any parsed row ends the loop. Passing sendRetries 0 gives a single attempt, and
                // otherwise the next attempt follows a one-second pause.
                if (commandList.Count > 0 || sendRetries == 0)
                {
                    break;
                }
                sendRetries--;
                Thread.Sleep(1000);
            }
            return commandList;
        }
    }
}
