using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// SW upload reset command. If the command SdCardReset is not known (old boards) do node reset and stop calibration.
        /// </summary>
        public void SwUpload_sdCardReset()
        {
            // Any false return triggers the fallback, not only an unknown command. The fallback
            // resets node 1, waits 5 s, stops fan calibration and waits another 10 s, so the call
            // blocks the thread for about 15 s.
            if (!Connection_sendCommand("SdCardReset"))
            {
                Node_reset(1);
                System.Threading.Thread.Sleep(5000);
                Fan_calibStop();
                System.Threading.Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Sw upload restart.If the command SwUploadRestart is not known (old boards) do node reset and stop calibration.
        /// </summary>
        public void SwUpload_Restart()
        {
            // Same fallback as SwUpload_sdCardReset: any false return resets node 1 and stops
            // calibration, and the call blocks for about 15 s in total.
            if (!Connection_sendCommand("SwUploadRestart"))
            {
                Node_reset(1);
                System.Threading.Thread.Sleep(5000);
                Fan_calibStop();
                System.Threading.Thread.Sleep(10000);
            }
        }
        /// <summary>
        /// Get the firmware version of the node.
        /// </summary>
        /// <param name="nodeNumber"></param>
        /// <param name="includingProductVersion"></param>
        /// <returns></returns>
        public string Node_swVersionGet(int nodeNumber = 1, bool includingProductVersion = false)
        {
            // Node 1 is read with the "swversion" command; any other node is read from its node
            // info.
            if (nodeNumber != 1)
            {
                Constants.NodeInfo nodeInfo = Node_infoGet(nodeNumber);
                if (nodeInfo.SoftwareVersion != null)
                {
                    string[] split = nodeInfo.SoftwareVersion.Trim().Split('.');
                    if (split.Length == 4)
                        if (!includingProductVersion)
                            return split[1] + "." + split[2] + "." + split[3];
                        else
                            return nodeInfo.SoftwareVersion.Trim();
                }
            }
            else
            {
                // Get Sw versions form all connected nodes
                List<string> stringList = Connection_sendCommandWithResponse("swversion", 3, false, false, null, true);
                // The first reply line with a dot that splits into exactly four parts wins, and
                // later lines are not looked at.
                for (int i = 0; i < stringList.Count; i++)
                {
                    if (stringList[i].Contains("."))
                    {
                        string[] split = stringList[i].Trim().Split('.');
                        if (split.Length == 4)
                            if (!includingProductVersion)
                                return split[1] + "." + split[2] + "." + split[3];
                            else
                                return stringList[i].Trim();
                    }
                }
            }

            // Returned when no four-part version was found, including when the node info has no
            // version at all.
            return "0.0.0";
        }
        /// <summary>
        /// Get the product version of the node.
        /// </summary>
        /// <param name="nodeNumber"></param>
        /// <returns></returns>
        public int Node_productVersionGet(int nodeNumber = 1)
        {
            if (nodeNumber != 1)
            {
                // The product version of another node is read as node parameter 0.
                int productVersion = Node_paraGet(nodeNumber, 0);
                // -99 is the failure value of Node_paraGet and is reported as 0, so callers get 0
                // for both an unknown and a failed read.
                if (productVersion == -99)
                    return 0;
                else
                    return productVersion;
            }
            else
            {
                // Get Sw versions form all connected nodes
                List<string> stringList = Connection_sendCommandWithResponse("swversion", 3, false, false, null, true);
                for (int i = 0; i < stringList.Count; i++)
                {
                    if (stringList[i].Contains("."))
                    {
                        string[] split = stringList[i].Trim().Split('.');
                        // The product version is the first of the four dot parts. A line whose
                        // first part is not a number is passed over and the next line is tried.
                        if (split.Length == 4)
                            if (int.TryParse(split[0], out int productVersion))
                                return productVersion;
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Get the serial number of the node.
        /// </summary>
        /// <param name="nodeNumber"></param>
        /// <returns></returns>
        public string Node_serialGet(int nodeNumber)
        {
            if (nodeNumber != 1)
            {
                Constants.NodeInfo nodeInfo = Node_infoGet(nodeNumber);
                // A remote serial counts only when it is exactly 12 characters long and contains
                // no '?'.
                if (nodeInfo.SerialNumber != null && nodeInfo.SerialNumber.Length == 12 && !nodeInfo.SerialNumber.Contains("?"))
                    return nodeInfo.SerialNumber;
            }
            else
            {
                if (Board_info().SerialNumber != null)
                {
                    string serial = Board_info().SerialNumber;
                    // The board serial has no length check; only a '?' rejects it.
                    if (!serial.Contains("?"))
                        return serial;
                }
            }
            // Returned when no acceptable serial was found.
            return "N/A";
        }
        /// <summary>
        /// Get a specific parameter from the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public int Node_paraGet(int nodenummer, int parameter)
        {
            // Up to four attempts: the first one plus three retries, one second apart. An
            // exception from the send counts as a failed attempt.
            int retriesLeft = 3;
            while (true)
            {
                try
                {
                    List<string> stringList = Connection_sendCommandWithResponse("NodeParaGet " + nodenummer.ToString() + " " + parameter.ToString(), 10, false, true, null, true);
                    for (int index = 0; index < stringList.Count; ++index)
                    {
                        if (stringList[index].Contains("-->"))
                        {
                            // The value is the text after the first '>'. For example, "5 --> 42"
                            // gives " 42", which TryParse reads as 42 because it allows
                            // surrounding whitespace.
                            if (int.TryParse(stringList[index].Split('>')[1], out int result))
                                return result;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                if (retriesLeft != 0)
                {
                    --retriesLeft;
                    System.Threading.Thread.Sleep(1000);
                }
                else
                    break;
            }
            // -99 means no attempt produced a value, and Node_productVersionGet relies on this.
            return -99;
        }
        /// <summary>
        /// Set a specific parameter from the node with the inserted node number.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="value"></param>
        public bool Node_paraSet(int nodenummer, int parameter, int value)
        {
            return CommandSetList("nodeParaSet", parameter, value, nodenummer);
        }
        /// <summary>
        /// Get the parameter list.
        /// </summary>
        public Dictionary<string, int> Node_paraList()
        {
            Dictionary<string, int> stringToIntDictionary = new Dictionary<string, int>();
            // Up to three sends, with no delay between them, while the list stays empty.
            int retriesLeft = 2;
            while (true)
            {
                List<string> stringList = Connection_sendCommandWithResponse("NodeParaList");
                for (int index = 0; index < stringList.Count; ++index)
                {
                    if (stringList[index].Contains("-"))
                    {
                        try
                        {
                            string[] parts = stringList[index].Split('-');
                            // Lines have the shape "number - name". The number is the text before
                            // the first '-'. The name is the text up to the next '-', trimmed and
                            // lower-cased. A line without a number there is skipped.
                            if (int.TryParse(parts[0], out int number))
                            {
                                string key = parts[1].Trim().ToLower();
                                // Add throws on a duplicate name, and the catch drops that line,
                                // so the first entry for a name is kept.
                                stringToIntDictionary.Add(key, number);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                if (stringToIntDictionary.Count <= 0 && retriesLeft != 0)
                    --retriesLeft;
                else
                    break;
            }
            return stringToIntDictionary;
        }
        /// <summary>
        /// Get a specific configuration from the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public Dictionary<Constants.Setting, Constants.ConfigRow> Node_configGet(
          int nodenummer)
        {
            return CommandGetList(Constants.SettingType.NodeConfig, "NodeConfigGet", nodenummer);
        }
        /// <summary>
        /// Set a specific configuration from the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        /// <param name="parameter"></param>
        /// <param name="value"></param>
        public bool Node_configSet(int nodenummer, int parameter, int value)
        {
            return CommandSetList("nodeConfigSet", parameter, value, nodenummer);
        }
        /// <summary>
        /// Load default configurations of the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public bool Node_loadDefaults(int nodenummer)
        {
            bool loaded = false;
            if (nodenummer == 1)
            {
                // For node 1 the result comes only from "DataDefaults". The "nodeLoadDefaults 1"
                // that follows is sent, but its result is ignored.
                loaded = Connection_sendCommand("DataDefaults", true);
                Connection_sendCommand("nodeLoadDefaults " + nodenummer.ToString(), true);
            }
            else
                loaded = Connection_sendCommand("nodeLoadDefaults " + nodenummer.ToString(), true);
            // Data is saved whether or not loading the defaults succeeded.
            Node_saveData(nodenummer);
            return loaded;
        }
        /// <summary>
        /// Reset the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public void Node_reset(int nodenummer = 1)
        {
            if (nodenummer == 1)
                Connection_sendCommand("Reset");
            else
                Connection_sendCommand("NodeReset " + nodenummer.ToString());
        }
        /// <summary>
        /// Save data of the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public void Node_saveData(int nodenummer)
        {
            if (nodenummer == 1)
                Connection_sendCommand("dataSave");
            else
                Connection_sendCommand("NodeSaveData " + nodenummer.ToString());
        }
        /// <summary>
        /// Set the association of the associable node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public bool Node_associationSet(int nodenummer, int toNode)
        {
            // The association is changed with installer mode switched on, with waits of 2 s before
            // the command and 1 s after it.
            Connection_sendCommand("InstallerSet 1", true);
            System.Threading.Thread.Sleep(2000);
            bool Result = Connection_sendCommand("NodeSetAsso " + nodenummer.ToString() + " " + toNode.ToString(), true);
            System.Threading.Thread.Sleep(1000);
            // Installer mode is switched off and data is saved whether or not the association
            // command succeeded. The return value reflects only that command.
            Connection_sendCommand("InstallerSet 0", true);
            Node_saveData(nodenummer);
            return Result;
        }
        /// <summary>
        /// Set the parent of the associable node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public bool Node_parentSet(int nodenummer, int toNode)
        {
            // Same sequence as Node_associationSet, applied to the parent.
            Connection_sendCommand("InstallerSet 1", true);
            System.Threading.Thread.Sleep(2000);
            bool Result = Connection_sendCommand("NodeSetParent " + nodenummer.ToString() + " " + toNode.ToString(), true);
            System.Threading.Thread.Sleep(1000);
            Connection_sendCommand("InstallerSet 0", true);
            Node_saveData(nodenummer);
            return Result;
        }
        /// <summary>
        /// Show the associable node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public void Node_showSet(int nodenummer, bool show)
        {
            if (show)
                Connection_sendCommand("NodeShow " + nodenummer.ToString() + " 1");
            else
                Connection_sendCommand("NodeShow " + nodenummer.ToString() + " 0");
        }
        /// <summary>
        /// Set the overrule of the node with the inserted node number.
        /// </summary>
        /// <param name="nodenummer"></param>
        public bool Node_overruleSet(int nodenummer, int value)
        {
            try
            {
                // Values outside 0 to 100 are sent as 255; for example, both 150 and -1 become
                // 255.
                if (value > 100 || value < 0)
                    value = 255;

                return Connection_sendCommand("NodeSetOverrule " + nodenummer.ToString() + " " + value.ToString(), true, 5);
            }
            catch (Exception ex)
            {

            }
            // Also returned when sending throws.
            return false;
        }
    }
}
