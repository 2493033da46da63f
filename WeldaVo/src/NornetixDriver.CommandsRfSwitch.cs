/*
 * Reads the RF switch table from the "RfSwitchInfo" reply. The header row, the first line
 * containing both "node" and "wired", fixes each column's name by position. Each later row, up to
 * "--- end list ---", is split on '|' and read into an RfSwitchInfo keyed by its node number. The
 * query is sent at most three times, repeating only while neither a header nor a row was found.
 * Columns other than node, wired and rf are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Get the information from the rf switch.
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, Constants.RfSwitchInfo> Rf_SwitchInfo()
        {
            Dictionary<int, Constants.RfSwitchInfo> rfSwitchInfo = new Dictionary<int, Constants.RfSwitchInfo>();
            // Maps each column index to its trimmed header text. It is declared outside the retry
            // loop, but a retry happens only while it is still empty.
            Dictionary<int, string> headerName = new Dictionary<int, string>();
            int RfSwitchInfo = 2;
            try
            {
                while (true)
                {
                    List<string> stringList = Connection_sendCommandWithResponse("RfSwitchInfo", 3, false, false, "--- end list ---");
                    bool startInfo = false;
                    for (int i = 0; i < stringList.Count; i++)
                    {
                        if (startInfo)
                        {
                            try
                            {
                                if (stringList[i].Contains("--- end list ---"))
                                    break;
                                char[] separator = new char[] { '|' };
                                string[] cells = stringList[i].Split(separator);
                                Constants.RfSwitchInfo rfSwitch = new Constants.RfSwitchInfo();
                                for (int j = 0; j < cells.Length; ++j)
                                {
                                    // A row with more cells than the header throws
                                    // KeyNotFoundException here. The inner catch then drops that
                                    // row. For example, "8 | 0 | 1 | 1 | x" under a five-column
                                    // header gives node 8, wired 0 and rf 1.
                                    switch (headerName[j])
                                    {
                                        case "node":
                                            // int.TryParse accepts the spaces around a cell. On
                                            // failure, continue skips to the next cell and the
                                            // field keeps its default.
                                            if (!int.TryParse(cells[j], out int node))
                                                continue;

                                            rfSwitch.node = node;
                                            break;
                                        case "wired":
                                            if (!int.TryParse(cells[j], out int wired))
                                                continue;

                                            rfSwitch.wired = wired;
                                            break;
                                        case "rf":
                                            if (!int.TryParse(cells[j], out int rf))
                                                continue;

                                            rfSwitch.rf = rf;
                                            break;
                                    }
                                }
                                // Add throws on a repeated node number; the catch drops the row,
                                // so the first row for each node is kept.
                                rfSwitchInfo.Add(rfSwitch.node, rfSwitch);
                            }
                            catch (Exception ex) { }
                        }
                        else
                            //--- Rf switch list ---
                            //node | wired | rf | aprsw | prtime
                            //8 | 0 | 1 | 1 | 1398qww5u0a1a149
                            //--- end list ---

                            //--- Rf switch list ---
                            //node | wired | rf
                            //4 | 0 | 0
                            //--- end list ---
                            if (stringList[i].Contains("node") && stringList[i].Contains("wired"))
                        {
                            string[] strHeaders = stringList[i].Split(new char[] { '|' });
                            for (int j = 0; j < strHeaders.Length; ++j)
                                headerName.Add(j, strHeaders[j].Trim());
                            startInfo = true;
                        }
                    }
                    // At most three queries: a retry happens only while both the header and the
                    // rows are empty.
                    if (headerName.Count <= 0 && rfSwitchInfo.Count <= 0 && RfSwitchInfo != 0)
                        RfSwitchInfo -= 1;
                    else
                        break;
                }
            }
            catch (Exception ex)
            {
                
            }
            // If anything escapes the per-row handling, the outer catch returns the rows collected
            // so far.
            return rfSwitchInfo;
        }
    }
}
