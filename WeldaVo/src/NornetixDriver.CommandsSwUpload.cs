/*
 * Queries the device over the driver's connection for software upload state and turns its text
 * replies into a Constants.SoftwareUpload. SwUpload_uploadStatus sends SwUploadStatus once, and
 * only when Io_infoGet reports at least one entry; it then reads "key: value" lines.
 * SwUpload_sdCardInfo sends SdcardInfo and reads again, up to three times, until a status line
 * appears. Both start every number at -1 and return whatever was parsed before a line failed, so a
 * caller gets partial data rather than an exception. SwUpload_MasterUpdate only sends BootMode.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text.RegularExpressions;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Parses state, node, product version and progress from one SwUploadStatus reply; a
        /// product line fills both uploadingProductVersion and one softwareVersions entry.
        /// </summary>
        public Constants.SoftwareUpload SwUpload_uploadStatus()
        {
            // Fill data 
            Constants.UploadStatus uploadStatus = Constants.UploadStatus.NotAvailable;
            int updateNodeNumber = -1;
            int updateProductVersion = -1;
            int updatePercentage = -1;
            Dictionary<int, string> softwareVersions = new Dictionary<int, string>();

            // Without any IO info, the status stays NotAvailable and all numbers stay -1.
            if (Io_infoGet().Count() != 0 && uploadStatus != Constants.UploadStatus.MasterUpdate)
            {
                List<string> stringList = Connection_sendCommandWithResponse("SwUploadStatus");
                for (int i = 0; i < stringList.Count; ++i)
                {
                    try
                    {
                        // Only lines with both '-' and ':' are read. A line that fails to parse is
                        // skipped, not the whole reply.
                        if (stringList[i].Contains("-") && stringList[i].Contains(":"))
                        {
                            // Splitting on ':' uses only parts[1] as the value, so text after a
                            // second colon is dropped. For a progress line such as "Progress: 3
                            // (45%)", parts[1] splits on the parentheses into " 3 ", "45%" and "",
                            // and item 1 gives 45.
                            string[] parts = stringList[i].Split(new char[] { ':' });
                            if (parts[0].ToLower().Contains("state"))
                            {
                                // An idle state ends parsing, so any later lines are ignored.
                                if (stringList[i].ToLower().Contains("idle"))
                                {
                                    uploadStatus = Constants.UploadStatus.Idle;
                                    break;
                                }
                                // The first matching phrase wins; a state line with none of these
                                // phrases leaves the earlier status in place.
                                if (stringList[i].ToLower().Contains("update master"))
                                    uploadStatus = Constants.UploadStatus.MasterUpdate;
                                else if (stringList[i].ToLower().Contains("update slave"))
                                    uploadStatus = Constants.UploadStatus.SlaveUpdate;
                                else if (stringList[i].ToLower().Contains("update network"))
                                    uploadStatus = Constants.UploadStatus.NetworkUpdate;
                                else if (stringList[i].ToLower().Contains("download sdcard"))
                                    uploadStatus = Constants.UploadStatus.DownloadSdcard;
                            }
                            else if (parts[0].ToLower().Contains("node"))
                                updateNodeNumber = int.Parse(parts[1].Trim());
                            else if (parts[0].ToLower().Contains("product"))
                            {
                                // For "Product: 12345.1.2.3" the first dot part gives 12345, since
                                // int.Parse accepts the leading space, and the remaining parts
                                // rebuild "1.2.3" as its version string.
                                string[] versionParts = parts[1].Split(new char[] { '.' });
                                updateProductVersion = int.Parse(versionParts[0]);
                                // If a later product line repeats a number, Add throws and the
                                // first version is kept. With fewer than four dot parts this line
                                // throws after updateProductVersion has already been set.
                                softwareVersions.Add(updateProductVersion, versionParts[1] + "." + versionParts[2] + "." + versionParts[3]);
                            }
                            else if (parts[0].ToLower().Contains("progress"))
                                updatePercentage = int.Parse(parts[1].Split(new char[] { '(', ')' })[1].Replace("%", ""));
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            return new Constants.SoftwareUpload()
            {
                status = uploadStatus,
                uploadingNode = updateNodeNumber,
                uploadingProductVersion = updateProductVersion,
                uploadingPercentage = updatePercentage,
                softwareVersions = softwareVersions
            };
        }
        
        /// <summary>
        /// Get information from sd card
        /// </summary>
        /// <returns></returns>
        public Constants.SoftwareUpload SwUpload_sdCardInfo()
        {
            // The first read happens before the loop and later reads happen at the end of each
            // try, so at most three SdcardInfo commands are sent.
            List<string> stringList = Connection_sendCommandWithResponse("SdcardInfo");
            bool sdcardInfoFound = false;
            Constants.UploadStatus uploadStatus = Constants.UploadStatus.StatusUnknown;
            int updateNodeNumber = -1;
            int updateProductVersion = -1;
            int updatePercentage = -1;
            Dictionary<int, string> softwareVersions = new Dictionary<int, string>();
            int sdcardInfoTries = 3;
            while (sdcardInfoTries > 0)
            {
                // A line that contains "done" but not "status" ends this pass over the reply
                // early.
                for (int i = 0; i < stringList.Count; i++)
                {
                    // For a version line, the key is the first run of five digits and the value is
                    // three dot-separated numbers before " (". For example, "12345 - 1.2.3 (x)"
                    // gives 12345 mapped to "1.2.3". A line with no five-digit run makes int.Parse
                    // fail on the empty match, so that line is skipped.
                    try
                    {
                        // Any status line counts as found, even when its text matches none of the
                        // states and the status stays StatusUnknown.
                        if (stringList[i].ToLower().Contains("status"))
                        {
                            if (stringList[i].ToLower().Contains("not present"))
                                uploadStatus = Constants.UploadStatus.NotAvailable;
                            else if (stringList[i].ToLower().Contains("network upload"))
                                uploadStatus = Constants.UploadStatus.NetworkUpdate;
                            else if (stringList[i].ToLower().Contains("done"))
                                uploadStatus = Constants.UploadStatus.Idle;
                            sdcardInfoFound = true;
                        }
                        else if (stringList[i].Contains("-") && stringList[i].Contains(".") && stringList[i].Contains("("))
                            softwareVersions.Add(int.Parse(Regex.Match(stringList[i], "\\d\\d\\d\\d\\d").Value),
                                Regex.Match(stringList[i], "\\d+.\\d+.\\d+ \\(").Value.Replace("(", "").Trim());
                        else if (stringList[i].ToLower().Contains("uploading"))
                        {
                            // Words are split on single spaces, and words 2, 5 and 7 hold product,
                            // node and percent. A word that does not parse sets its field to 0,
                            // not -1.
                            string[] split = stringList[i].Trim().Split(new char[] { ' ' });
                            // A line with fewer than eight words throws at a later index, which
                            // leaves the fields parsed before it set.
                            int.TryParse(split[2], out updateProductVersion);
                            int.TryParse(split[5], out updateNodeNumber);
                            int.TryParse(split[7].Replace("%", ""), out updatePercentage);
                        }
                        else if (!stringList[i].ToLower().Contains("status") && stringList[i].ToLower().Contains("done"))
                            break;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Only a status line stops the retries. Version and upload fields are not reset
                // between tries, so values from an earlier reply stay unless a later one
                // overwrites them, and a version seen again throws on Add and is skipped.
                if (sdcardInfoFound)
                    break;
                --sdcardInfoTries;
                // The pause also runs after the third failed try, so a device that never reports a
                // status costs about 1.5 s before StatusUnknown is returned.
                System.Threading.Thread.Sleep(500);
                if (sdcardInfoTries > 0)
                    stringList = Connection_sendCommandWithResponse("SdcardInfo");
            }
            return new Constants.SoftwareUpload()
            {
                status = uploadStatus,
                uploadingNode = updateNodeNumber,
                uploadingProductVersion = updateProductVersion,
                uploadingPercentage = updatePercentage,
                softwareVersions = softwareVersions
            };
        }
        /// <summary>
        /// Sends BootMode and does not wait for or read any reply.
        /// </summary>
        public void SwUpload_MasterUpdate()
        {
            Connection_sendCommand("BootMode");
        }
    }
}
