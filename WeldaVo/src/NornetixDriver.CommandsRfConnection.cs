/*
 * Collects per-node RF link statistics from the board. Rf_connectionCommNl prompts each RF node
 * for info, then reads Comm_nlInfo's rfStats and maps radio addresses back to node numbers.
 * Rf_connectionCoreLogLevel turns on full core logging and prompts each node, then scans the raw
 * buffer for RCV lines carrying the home ID. From those lines it takes the RSSI hex byte and the
 * hop address. It then chains Rf_convertRssi (dBm), Rf_getRssiLevel (level -1..5) and
 * Rf_getConnectionStatus (ErrorPriority). -999 marks "no reading" and -99999 marks a "ucbat" node
 * that returned no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Get the RF statistics.
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, Constants.RfStatistics> Rf_connectionCommNl()
        {
            Dictionary<int, Constants.RfStatistics> rfStatsDictionary = new Dictionary<int, Constants.RfStatistics>();
            // The network table is read once and used for both the prompting pass and the
            // address-to-node mapping.
            Dictionary<int, Constants.NetworkRow> nodeInfo = Netw_networkGet();
            // Get node information
            foreach (KeyValuePair<int, Constants.NetworkRow> item in nodeInfo)
            {
                // A node counts as RF when its netw is Rf or its addr is between 101 and 131.
                if (item.Value.netw == Constants.Communication.Rf || (item.Value.addr > 100 && item.Value.addr < 132))
                {
                    if (item.Value.type == "ucbat")
                    {
                        try
                        {
                            // "ucbat" nodes are queried through the UserActionEvent handler
                            // instead of a console command. Its output flag is ignored here, and
                            // any exception from the handler is swallowed.
                            UserActionEvent?.Invoke(Constants.DriverUserActions.NodeInfo, item.Value.node.ToString(), out bool Ouput);
                        }
                        catch (Exception ex) { }
                    }
                    else
                        Connection_sendCommand("nodeinfo " + item.Value.node.ToString());
                }
            }
            Constants.CommNlInfo commNlInfo = new Constants.CommNlInfo();
            try
            {
                // If Comm_nlInfo throws, an empty dictionary is returned, even though the nodeinfo
                // prompts have already been sent.
                commNlInfo = Comm_nlInfo();
            }
            catch (Exception ex)
            {
                return rfStatsDictionary;
            }

            // Get connection info
            for (int i = 0; i < commNlInfo.rfStats.Count; i++)
            {
                Constants.RfStatistics rfStats = commNlInfo.rfStats[i];
                // hopNode starts at -1 and changes only when an RF node with the hop address is
                // found.
                rfStats.hopNode = -1;

                foreach (KeyValuePair<int, Constants.NetworkRow> item in nodeInfo)
                {
                    // nodeNumber comes from the last RF entry whose addr matches; with no match it
                    // keeps the value Comm_nlInfo gave it.
                    if (rfStats.address == item.Value.addr && item.Value.netw == Constants.Communication.Rf)
                        rfStats.nodeNumber = item.Key;
                    if (rfStats.hopAddress != -1)
                        if (rfStats.hopAddress == item.Value.addr && item.Value.netw == Constants.Communication.Rf)
                            rfStats.hopNode = item.Key;
                }
                // Entries are keyed by node number, so a later statistic with the same node number
                // replaces an earlier one.
                if (rfStatsDictionary.ContainsKey(rfStats.nodeNumber))
                    rfStatsDictionary[rfStats.nodeNumber] = rfStats;
                else
                    rfStatsDictionary.Add(rfStats.nodeNumber, rfStats);
            }
            return rfStatsDictionary;
        }
        public Dictionary<int, Constants.RfStatistics> Rf_connectionCoreLogLevel()
        {
            Dictionary<int, Constants.RfStatistics> rssiStatistics = new Dictionary<int, Constants.RfStatistics>();

            // NornetixBoxEnergy gets an empty result and no commands, not even the logging reset
            // in finally.
            if (connectedDevice == Constants.ComponentType.NornetixBoxEnergy)
                return rssiStatistics;

            // The finally block turns logging off even if a step below throws; the exception still
            // reaches the caller.
            try
            {
                Dictionary<int, Constants.NetworkRow> nodeInfo = Netw_networkGet();
                System.Threading.Thread.Sleep(500);
                Constants.CommNlInfo commNlInfo = Comm_nlInfo();
                // Split with an empty separator array splits on whitespace, so homeId is the first
                // word of netwHid. A null netwHid skips every node and returns an empty
                // dictionary, with logging still reset.
                string homeId = commNlInfo.netwHid?.Split(new char[] { })[0];
                System.Threading.Thread.Sleep(500);
                if (homeId != null)
                {
                    // Get connection info
                    foreach (KeyValuePair<int, Constants.NetworkRow> item in nodeInfo)
                    {
                        if (item.Value.netw == Constants.Communication.Rf || (item.Value.addr > 100 && item.Value.addr < 132))
                        {
                            List<string> rcvAckLines = new List<string>();
                            List<string> rcvLines = new List<string>();
                            int getRssiTimeout = 3;
                            // Addresses above 100 have 100 subtracted, so 105 becomes 5. This
                            // short address is matched as two digits ("05") in the log lines.
                            Constants.RfStatistics rfStats = new Constants.RfStatistics { nodeNumber = item.Key, address = item.Value.addr > 100 ? item.Value.addr - 100 : item.Value.addr, HomeID = commNlInfo.netwHid };
                            // -999 means no reading; it maps to level 0 and connection status
                            // Error.
                            int RssiRSSI = -999;
                            string RssiHEX = "0x00";
                            rfStats.hopAddress = -1;
                            int RssiRSSIHOP = -999;
                            string RssiHEXHOP = "0x00";
                            // Nodes whose cerr is 10 skip log collection and keep the -999
                            // defaults.
                            if (item.Value.cerr != 10)
                            {
                                // Get ACK RCV line
                                while (getRssiTimeout-- != 0)
                                {
                                    // There are up to three attempts. Each one re-sends
                                    // "CoreLogLevel 0xFF" before prompting the node.
                                    Connection_sendCommand("CoreLogLevel 0xFF");
                                    if (item.Value.type == "ucbat")
                                    {
                                        // Setting the counter to 0 makes the post-decrement test
                                        // fail after this pass, so "ucbat" nodes get a single
                                        // attempt.
                                        getRssiTimeout = 0;
                                        bool dataGet = false;
                                        try
                                        {
                                            UserActionEvent?.Invoke(Constants.DriverUserActions.NodeInfo, item.Value.node.ToString(), out dataGet);
                                        }
                                        catch (Exception ex) { };

                                        if (!dataGet)
                                        {
                                            // -99999 maps to level -1, so the connection status
                                            // becomes Unknown.
                                            RssiRSSI = -99999;
                                            break;
                                        }
                                    }
                                    else
                                        Connection_sendCommand("nodeinfo " + rfStats.nodeNumber.ToString());
                                    // Polls the buffer up to five times, one second apart, and
                                    // stops as soon as any matching line is found.
                                    for (int getAckRcvLinesCount = 0; getAckRcvLinesCount < 5; getAckRcvLinesCount++)
                                    {
                                        System.Threading.Thread.Sleep(1000);
                                        string[] linesNl = Connection_readBuffer().Split('\r');

                                        for (int j = 0; j < linesNl.Length; ++j)
                                        {
                                            if (linesNl[j].Contains(homeId) && linesNl[j].Contains("RCV"))
                                            {
                                                // For address 5, an ACK line must contain ": 05->"
                                                // and "(05->01)". A line containing "->01 (05->01)"
                                                // is kept for the hop data instead; one line can
                                                // land in both lists.
                                                if (linesNl[j].Contains(": " + rfStats.address.ToString("00") + "->") && linesNl[j].Contains("(" + rfStats.address.ToString("00") + "->01)"))
                                                    rcvAckLines.Add(linesNl[j]);
                                                if (linesNl[j].Contains("->01 (" + rfStats.address.ToString("00") + "->01)"))
                                                    rcvLines.Add(linesNl[j]);
                                            }
                                        }
                                        if (rcvAckLines.Count != 0 || rcvLines.Count != 0)
                                            break;
                                    }
                                    if (rcvAckLines.Count != 0 || rcvLines.Count != 0)
                                        break;
                                }

                                // Get RSSI level form ACK RCV line
                                foreach (string itemAckRcv in rcvAckLines)
                                {
                                    // Splits on brackets and takes the first piece of the form
                                    // "0x" plus two characters. Each later ACK line overwrites
                                    // this, so the last matching line wins.
                                    foreach (string itemRssi in itemAckRcv.Trim().Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
                                    {
                                        string trimmedItemRssi = itemRssi.Trim();
                                        if (trimmedItemRssi.Contains("0x") && trimmedItemRssi.Length == 4)
                                        {
                                            RssiHEX = trimmedItemRssi;
                                            RssiRSSI = Rf_convertRssi(trimmedItemRssi.Substring(2, 2));
                                            break;
                                        }
                                    }
                                }

                                // Get HOP information form RCV line
                                foreach (string itemRcv in rcvLines)
                                {
                                    // Element 1 is the text after the first ':'. Split() with no
                                    // arguments splits it on whitespace.
                                    string[] NextHopMessage = itemRcv.Trim().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string itemHop in NextHopMessage[1].Trim().Split())
                                    {
                                        string trimmedItemHopNode = itemHop.Trim();
                                        // get hop info RSSI
                                        if (trimmedItemHopNode.Contains("0x") && trimmedItemHopNode.Length == 4)
                                        {
                                            RssiHEXHOP = trimmedItemHopNode;
                                            RssiRSSIHOP = Rf_convertRssi(trimmedItemHopNode.Substring(2, 2));
                                        }
                                        // Get hop info address 
                                        else
                                            if (trimmedItemHopNode.Contains("->01") && trimmedItemHopNode.Length == 6)
                                            rfStats.hopAddress = int.Parse(trimmedItemHopNode.Replace("->01", ""));
                                    }
                                }
                            }
                            // Get hop node
                            int hopNode = -1;
                            // A hop node is looked up only when the hop address is known and
                            // differs from the node's own address.
                            if ((rfStats.hopAddress != rfStats.address) && (rfStats.hopAddress != -1))
                            {
                                // When the node being processed has addr above 100, the hop is
                                // matched on hopAddress + 100, so hop 3 matches addr 103.
                                // Otherwise the hop address is matched directly among the RF
                                // entries.
                                int hopNodeNumber = rfStats.hopAddress + 100;
                                foreach (KeyValuePair<int, Constants.NetworkRow> itemNetwork in nodeInfo)
                                {
                                    if (item.Value.addr > 100)
                                    {
                                        if (itemNetwork.Value.addr != hopNodeNumber)
                                            continue;
                                        hopNode = itemNetwork.Key;
                                        break;
                                    }
                                    else if (itemNetwork.Value.addr == rfStats.hopAddress && itemNetwork.Value.netw == Constants.Communication.Rf)
                                    {
                                        hopNode = itemNetwork.Key;
                                        break;
                                    }
                                }
                            }

                            rfStats.hopNode = hopNode;
                            rfStats.rssiDBm = RssiRSSI;
                            rfStats.rssiLevel = Rf_getRssiLevel(RssiRSSI);
                            rfStats.rssiHex = RssiHEX;

                            rfStats.rssiDBmHopNode = RssiRSSIHOP;
                            rfStats.rssiLevelHopNode = Rf_getRssiLevel(RssiRSSIHOP);
                            rfStats.rssiHexHopNode = RssiHEXHOP;

                            // A found hop node makes the status depend on the hop link's RSSI
                            // level; otherwise the direct level is used.
                            rfStats.connectionStatus = hopNode == -1 ? Rf_getConnectionStatus(rfStats.rssiLevel) : Rf_getConnectionStatus(rfStats.rssiLevelHopNode);

                            rssiStatistics.Add(item.Key, rfStats);
                        }
                    }
                }
            }
            finally
            {
                // Logging is turned off twice, one second apart.
                Board_turnOffAllLogging(true);
                System.Threading.Thread.Sleep(1000);
                Board_turnOffAllLogging(true);
            }
            return rssiStatistics;
        }

        public int Rf_convertRssi(string hex)
        {
            // Hex "A0" is 160, which gives (160-128)/2-74 = -58. Integer division truncates, so
            // "81" gives 0-74 = -74, and "00" gives -64-74 = -138.
            return (Convert.ToInt32(hex, 16) - 128) / 2 - 74;
        }
        public int Rf_getRssiLevel(int dBm)
        {
            // For example, -58 gives 5, -88 gives 3, and -95 gives 1 because the comparisons are
            // strict.
            if (dBm == -99999)
                return -1;
            else if (dBm == -999)
                return 0;
            else if (dBm > -70)
                return 5;
            else if (dBm > -85)
                return 4;
            else if (dBm > -90)
                return 3;
            else if (dBm > -95)
                return 2;
            else
                return 1;
        }
        private Constants.ErrorPriority Rf_getConnectionStatus(int rssiLevel)
        {
            // Level 1 maps to Warning, 0 to Error and -1 to Unknown; levels 2 to 5, and any other
            // value, map to Normal.
            switch (rssiLevel)
            {
                case 1:
                    return Constants.ErrorPriority.Warning;
                case 0:
                    return Constants.ErrorPriority.Error;
                case -1:
                    return Constants.ErrorPriority.Unknown;
                default:
                    return Constants.ErrorPriority.Normal;
            }
        }
        public void Rf_enable(bool enable)
        {
            // The result of Connection_sendCommand is discarded, so the caller cannot tell whether
            // the change was applied.
            if (enable)
                Connection_sendCommand("RfEnable 1");
            else
                Connection_sendCommand("RfEnable 0");
        }
    }
}
