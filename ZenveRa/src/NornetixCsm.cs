/*
 * NornetixCsm: the firmware-update driver. It talks the CSM protocol with the box over the same
 * serial port as NornetixDriver (115200 baud, 8N1), after NornetixDriver has closed it.
 *
 * FRAMING (both directions; ASCII text, one frame per line)
 *
 *   frame = "$" body "*" crc CR
 *   body  = SERIAL ";" LIST ";" ACTION ";" ID ";" NAME ";" VALUE
 *
 *   SERIAL  serial number of the addressed node in a request, of the answering node in a reply.
 *           Empty in a request means "the master": the node on this port answers it.
 *   LIST    decimal value of Constants.CsmList: 0 Base, 1 Board, 2 Nornetix, 3 Update.
 *   ACTION  decimal value of Constants.CsmAction. Requests use 3 ItemGet and 4 ItemSet; every
 *           reply uses 5 ItemGetSetResponse. The other actions are not sent by this driver.
 *   ID      decimal index of the item in its list (Board: 0 SOFTWARE, 1 HARDWARE, 2 SERIALNB,
 *           3 BOOTSW; Nornetix: the per-type tables of Constants; Update: the UpgradeState value).
 *   NAME    the item's name (SERIALNB, SOFTWARE, BUFFERSIZE, ...). For the log only: a reply
 *           echoes it, and a receiver matches on LIST and ID, never on NAME.
 *   VALUE   text, may be empty, may hold ',' and '.', never ';', '*', '$', CR or LF.
 *   crc     CRC-16/CCITT (polynomial 0x1021, MSB first, initial value 0xFFFF, no final xor; the
 *           CRC class with setCrcInitVector(0xFFFF)) over the ASCII bytes of body, that is,
 *           everything between "$" and "*". Four hex digits, sent upper case, read in any case.
 *           "123456789" gives 29B1.
 *
 *   A LF is ignored; a line without "$" (console text) is ignored; text before the last "$" on a
 *   line is dropped. A frame with a wrong crc or a malformed body is dropped without reply.
 *   The driver accepts as the reply to a request the first valid frame with ACTION 5, the same
 *   LIST and ID and, unless the request's SERIAL was empty, the same SERIAL; others are skipped.
 *   A reply must come within 3 s; otherwise the trial fails (see RETRIES).
 *   A set is confirmed with VALUE "OK"; a refused request is answered with "ERROR" (optionally
 *   "ERROR:<reason>"), which fails the trial.
 *
 *   Example, reading the master's serial number (request, then the reply of node "ABC123"):
 *     $;1;3;2;SERIALNB;*4B3D<CR>
 *     $ABC123;1;5;2;SERIALNB;ABC123*A957<CR>
 *
 * DISCOVERY (DiscoverNewMaster): ItemGet Board/2 SERIALNB with empty SERIAL, up to 3 times; the
 *   master replies with its serial number in SERIAL and in VALUE. The driver returns SERIAL.
 *
 * UPDATE (UpdateComponents), per serial number, the UpgradeState steps in order, all addressed
 *   to that serial number, on LIST 3 (Update) with ID = the UpgradeState value unless said:
 *   PREPARE               only for a component type whose Nornetix table has UPGRADE_PREPARE:
 *                         ItemSet Nornetix/<its index> VALUE "1" -> "OK". Then always:
 *                         ItemSet 3/0 VALUE "<product>.<major>.<minor>.<patch>" (from the file
 *                         name) -> "OK" when the product is the node's own, else "ERROR".
 *   BUFFERSIZE            ItemGet 3/1 -> VALUE: decimal number N > 0, the most image bytes per
 *                         block the node takes.
 *   UPGRADE_START         ItemSet 3/2 VALUE "<image length in bytes>" -> "OK"; the node drops
 *                         any image received before and expects offset 0.
 *   UPGRADE_SENDNEXTLINE  repeated: ItemSet 3/3 VALUE "<offset>,<hex>", where hex is the next
 *                         min(N, rest) bytes of the file, two upper-case hex digits per byte, and
 *                         offset is the decimal position of the first of them in the file (0,
 *                         N, 2N, ...). The node stores them when offset is the length it has
 *                         stored so far and replies VALUE "<offset + byte count>"; any other
 *                         reply fails the trial.
 *   UPGRADE_CHECK         ItemGet 3/4 -> VALUE: the crc (as above) of all image bytes stored
 *                         since UPGRADE_START, four hex digits. It must equal the file's crc.
 *   UPGRADE_END           ItemSet 3/5 VALUE "1" -> "OK". The node then restarts into the new
 *                         software and answers no frame until it has.
 *   WAIT_FOR_REBOOT       (only when UpdateComponents' waitForReboot is set) ItemGet Board/0
 *                         SOFTWARE, once a second (each waiting 1 s for the reply) for up to
 *                         60 s, until VALUE is "<major>.<minor>.<patch>" of the file name.
 *   FINISH                nothing is sent.
 *
 * RETRIES: a missing, refused or wrong reply ends the trial; the update of that node starts
 *   again at PREPARE, up to 'retries' more times. Cancelling the token stops at once (nothing
 *   more is sent). Progress goes out through UpdateActionEvent: percentage of the image bytes
 *   confirmed over all nodes, the trial number (0 = first), and one final message at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using static ZenveRa.Constants;

namespace ZenveRa
{
    public class NornetixCsm
    {
        public delegate void UpdateAction(double updatePercentage, int trial, bool finalMessage = false);
        public event UpdateAction UpdateActionEvent;

        private const int discoverTrials = 3;
        private const int rebootTimeoutMs = 60000;
        private const int rebootPollMs = 1000;
        /// <summary>
        /// How long a request waits for its reply.
        /// </summary>
        internal int replyTimeoutMs = 3000;

        private SerialPort serial;
        private Stream stream;
        // Bytes of the line being received, kept between reads.
        private readonly StringBuilder received = new StringBuilder();

        private bool logDriver = false;
        private string applicationName = "";
        private string subPathName = "";
        private string mainLogPath = "";
        private string subLogPath = "";
        private string nameAcronym = "";

        public NornetixCsm()
        {
        }

        /// <summary>
        /// A driver that talks over the given stream instead of a serial port.
        /// </summary>
        internal NornetixCsm(Stream stream)
        {
            this.stream = stream;
        }

        #region log
        /// <summary>
        /// Application name of the log, as NornetixDriver's: the log goes to
        /// "Documents/<name>/<subpath>/<name acronym>_<YYMMDD>_<day of the week>.log".
        /// </summary>
        public string DriverLogApplicationName
        {
            set
            {
                applicationName = value ?? "";
                if (applicationName != "")
                {
                    mainLogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), applicationName);
                    subLogPath = Path.Combine(mainLogPath, "Logs");
                    nameAcronym = "";
                    foreach (Match item in Regex.Matches(applicationName, "[A-Z]+"))
                    {
                        nameAcronym += item.Value;
                    }
                }
            }
            get { return applicationName; }
        }

        /// <summary>
        /// Folder under the application's folder that holds the log; set DriverLogApplicationName first.
        /// </summary>
        public string DriverLogSubPathName
        {
            set
            {
                subPathName = value ?? "";
                subLogPath = Path.Combine(mainLogPath, subPathName);
            }
            get { return subPathName; }
        }

        public bool Connection_logDriver { get => logDriver; set => logDriver = value; }

        private string DriverLogFileName
        {
            get { return nameAcronym + "_" + DateTime.Now.ToString("yyMMdd") + "_" + DateTime.Now.DayOfWeek.ToString() + ".log"; }
        }

        private void DriverLog(string output)
        {
            if (!logDriver || applicationName == "")
                return;
            try
            {
                Directory.CreateDirectory(subLogPath);
                File.AppendAllText(Path.Combine(subLogPath, DriverLogFileName), DateTime.Now.ToString() + " - " + output + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
        #endregion

        #region connection
        /// <summary>
        /// Opens the port; discardBuffers drops what is still waiting in the port's buffers.
        /// </summary>
        public bool Connection_open(string comPort, bool discardBuffers)
        {
            try
            {
                Connection_disconnect();
                serial = new SerialPort(comPort)
                {
                    BaudRate = 115200,
                    ReadTimeout = 100,
                    WriteTimeout = 2000
                };
                serial.Open();
                if (discardBuffers)
                {
                    serial.DiscardInBuffer();
                    serial.DiscardOutBuffer();
                }
                stream = serial.BaseStream;
                DriverLog("Connected to " + comPort);
                return true;
            }
            catch (Exception e)
            {
                DriverLog("Cannot open " + comPort + ": " + e.Message);
                Connection_disconnect();
                return false;
            }
        }

        public void Connection_disconnect()
        {
            try
            {
                if (serial != null && serial.IsOpen)
                {
                    serial.Close();
                    DriverLog("Disconnected");
                }
            }
            catch (Exception) { }
            serial = null;
            stream = null;
            received.Clear();
        }
        #endregion

        #region framing
        internal static string Crc(byte[] data)
        {
            CRC crc = new CRC();
            crc.setCrcInitVector(0xFFFF);
            crc.reset();
            foreach (byte b in data)
            {
                crc.addByteToCRC16(b);
            }
            return crc.getCrcAsHexString();
        }

        internal static string Encode(CsmMessage message)
        {
            string body = string.Join(";", message.serialNumber ?? "", (int)message.CsmList, (int)message.CsmAction,
                message.parameterId, message.parameterName ?? "", message.value ?? "");
            return "$" + body + "*" + Crc(Encoding.ASCII.GetBytes(body)) + "\r";
        }

        /// <summary>
        /// Reads one frame (with or without its CR); validMessage is false when it is malformed or its crc is wrong.
        /// </summary>
        internal static CsmMessage Decode(string frame)
        {
            CsmMessage message = new CsmMessage();
            frame = frame.TrimEnd('\r', '\n');
            int start = frame.LastIndexOf('$');
            int star = frame.LastIndexOf('*');
            if (start < 0 || star < start || frame.Length - star - 1 != 4)
                return message;

            string body = frame.Substring(start + 1, star - start - 1);
            if (!string.Equals(Crc(Encoding.ASCII.GetBytes(body)), frame.Substring(star + 1), StringComparison.OrdinalIgnoreCase))
                return message;

            string[] fields = body.Split(';');
            if (fields.Length != 6
                || !int.TryParse(fields[1], out int list) || !Enum.IsDefined(typeof(CsmList), list)
                || !int.TryParse(fields[2], out int action) || !Enum.IsDefined(typeof(CsmAction), action)
                || !int.TryParse(fields[3], out int id))
                return message;

            message.serialNumber = fields[0];
            message.CsmList = (CsmList)list;
            message.CsmAction = (CsmAction)action;
            message.parameterId = id;
            message.parameterName = fields[4];
            message.value = fields[5];
            message.validMessage = true;
            return message;
        }

        /// <summary>
        /// Next line holding a "$" within timeoutMs, from its last "$" on; null when none came.
        /// </summary>
        private string ReadFrame(int timeoutMs, CancellationToken ct)
        {
            DateTime endTime = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < endTime)
            {
                ct.ThrowIfCancellationRequested();
                int next;
                try
                {
                    next = stream.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                if (next < 0)
                    return null;

                if (next == '\r')
                {
                    string line = received.ToString();
                    received.Clear();
                    int start = line.LastIndexOf('$');
                    if (start >= 0)
                        return line.Substring(start);
                    if (line != "")
                        DriverLog("<- (no frame) " + line);
                }
                else if (next != '\n')
                {
                    received.Append((char)next);
                }
            }
            return null;
        }

        /// <summary>
        /// Sends one request and waits for its reply; validMessage is false when none came in time.
        /// </summary>
        private CsmMessage Request(string serialNumber, CsmList list, CsmAction action, int id, string name, string value, CancellationToken ct, int timeoutMs)
        {
            ct.ThrowIfCancellationRequested();
            string frame = Encode(new CsmMessage { serialNumber = serialNumber, CsmList = list, CsmAction = action, parameterId = id, parameterName = name, value = value });
            byte[] bytes = Encoding.ASCII.GetBytes(frame);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
            DriverLog("-> " + frame.TrimEnd('\r'));

            DateTime endTime = DateTime.Now.AddMilliseconds(timeoutMs);
            int remaining;
            while ((remaining = (int)(endTime - DateTime.Now).TotalMilliseconds) > 0)
            {
                string line = ReadFrame(remaining, ct);
                if (line == null)
                    break;
                DriverLog("<- " + line);
                CsmMessage reply = Decode(line);
                if (reply.validMessage && reply.CsmAction == CsmAction.ItemGetSetResponse && reply.CsmList == list
                    && reply.parameterId == id && (serialNumber == "" || reply.serialNumber == serialNumber))
                    return reply;
            }
            DriverLog("No reply to " + name);
            return new CsmMessage();
        }

        private CsmMessage UpdateItem(string serialNumber, UpgradeState state, CsmAction action, string value, CancellationToken ct)
        {
            return Request(serialNumber, CsmList.Update, action, (int)state, state.ToString(), value, ct, replyTimeoutMs);
        }

        private static bool IsOk(CsmMessage reply)
        {
            return reply.validMessage && reply.value == "OK";
        }
        #endregion

        /// <summary>
        /// Asks the node on the port for its serial number; null when none answers, the port is closed or ct is cancelled.
        /// </summary>
        public string DiscoverNewMaster(CancellationToken ct)
        {
            if (stream == null)
                return null;
            CsmCommand serialNumberCommand = GetCsmCommandByComponentType(NornetixCommunication.Constants.ComponentType.Unknown, CsmCommands.SERIALNB);
            try
            {
                for (int i = 0; i < discoverTrials; i++)
                {
                    CsmMessage reply = Request("", serialNumberCommand.csmList, CsmAction.ItemGet, serialNumberCommand.csmCommand, CsmCommands.SERIALNB.ToString(), "", ct, replyTimeoutMs);
                    if (reply.validMessage && reply.serialNumber != "")
                    {
                        DriverLog("Master " + reply.serialNumber);
                        return reply.serialNumber;
                    }
                }
            }
            catch (OperationCanceledException) { }
            catch (IOException e) { DriverLog(e.Message); }
            catch (InvalidOperationException e) { DriverLog(e.Message); }
            return null;
        }

        /// <summary>
        /// Sends the firmware file to each node in turn (see the top of this file). componentType is
        /// any enum whose member name is one of NornetixCommunication.Constants.ComponentType; other
        /// names count as Unknown. Returns true when every node took the new software.
        /// </summary>
        public bool UpdateComponents(List<string> serialNumbers, Enum componentType, int productVersion, int softwareVersionMajor, int softwareVersionMinor,
            int softwareVersionPatch, string filename, CancellationToken ct, int retries, bool waitForReboot)
        {
            bool success = false;
            double percentage = 0;
            int trial = 0;
            try
            {
                byte[] image = File.ReadAllBytes(filename);
                NornetixCommunication.Constants.ComponentType csmType;
                if (componentType == null || !Enum.TryParse(componentType.ToString(), out csmType)
                    || !Enum.IsDefined(typeof(NornetixCommunication.Constants.ComponentType), csmType))
                    csmType = NornetixCommunication.Constants.ComponentType.Unknown;
                string software = softwareVersionMajor + "." + softwareVersionMinor + "." + softwareVersionPatch;
                string version = productVersion + "." + software;
                DriverLog("Update " + filename + " (" + version + ", " + image.Length + " bytes) as " + csmType);

                success = true;
                for (int i = 0; i < serialNumbers.Count && success; i++)
                {
                    success = false;
                    for (trial = 0; trial <= retries; trial++)
                    {
                        percentage = 100.0 * i / serialNumbers.Count;
                        UpdateActionEvent?.Invoke(percentage, trial, false);
                        DriverLog("Update " + serialNumbers[i] + ", trial " + trial);
                        int node = i;
                        int currentTrial = trial;
                        success = UpdateComponent(serialNumbers[i], csmType, version, software, image, waitForReboot, ct, done =>
                        {
                            percentage = 100.0 * (node + done) / serialNumbers.Count;
                            UpdateActionEvent?.Invoke(percentage, currentTrial, false);
                        });
                        if (success)
                            break;
                    }
                    if (trial > retries)
                        trial = retries;
                }
                if (success)
                    percentage = 100;
            }
            catch (OperationCanceledException)
            {
                success = false;
                DriverLog("Update cancelled");
            }
            catch (Exception e)
            {
                success = false;
                DriverLog("Update failed: " + e.Message);
            }
            DriverLog(success ? "Update done" : "Update not done");
            UpdateActionEvent?.Invoke(percentage, trial, true);
            return success;
        }

        /// <summary>
        /// One trial for one node, walking the UpgradeState steps; progress gets the confirmed fraction of the image.
        /// </summary>
        private bool UpdateComponent(string serialNumber, NornetixCommunication.Constants.ComponentType csmType, string version, string software,
            byte[] image, bool waitForReboot, CancellationToken ct, Action<double> progress)
        {
            UpgradeState state = UpgradeState.PREPARE;
            int bufferSize = 0;
            int offset = 0;
            CsmMessage reply;
            while (state != UpgradeState.FINISH)
            {
                ct.ThrowIfCancellationRequested();
                switch (state)
                {
                    case UpgradeState.PREPARE:
                        CsmCommand prepare = GetCsmCommandByComponentType(csmType, CsmCommands.UPGRADE_PREPARE);
                        if (prepare.csmCommand != -1
                            && !IsOk(Request(serialNumber, prepare.csmList, CsmAction.ItemSet, prepare.csmCommand, CsmCommands.UPGRADE_PREPARE.ToString(), "1", ct, replyTimeoutMs)))
                            return false;
                        if (!IsOk(UpdateItem(serialNumber, state, CsmAction.ItemSet, version, ct)))
                            return false;
                        state = UpgradeState.BUFFERSIZE;
                        break;

                    case UpgradeState.BUFFERSIZE:
                        reply = UpdateItem(serialNumber, state, CsmAction.ItemGet, "", ct);
                        if (!reply.validMessage || !int.TryParse(reply.value, out bufferSize) || bufferSize <= 0)
                            return false;
                        state = UpgradeState.UPGRADE_START;
                        break;

                    case UpgradeState.UPGRADE_START:
                        if (!IsOk(UpdateItem(serialNumber, state, CsmAction.ItemSet, image.Length.ToString(), ct)))
                            return false;
                        offset = 0;
                        state = image.Length > 0 ? UpgradeState.UPGRADE_SENDNEXTLINE : UpgradeState.UPGRADE_CHECK;
                        break;

                    case UpgradeState.UPGRADE_SENDNEXTLINE:
                        int count = Math.Min(bufferSize, image.Length - offset);
                        reply = UpdateItem(serialNumber, state, CsmAction.ItemSet, offset + "," + BitConverter.ToString(image, offset, count).Replace("-", ""), ct);
                        if (!reply.validMessage || reply.value != (offset + count).ToString())
                            return false;
                        offset += count;
                        progress((double)offset / image.Length);
                        if (offset >= image.Length)
                            state = UpgradeState.UPGRADE_CHECK;
                        break;

                    case UpgradeState.UPGRADE_CHECK:
                        reply = UpdateItem(serialNumber, state, CsmAction.ItemGet, "", ct);
                        if (!reply.validMessage || !string.Equals(reply.value, Crc(image), StringComparison.OrdinalIgnoreCase))
                            return false;
                        state = UpgradeState.UPGRADE_END;
                        break;

                    case UpgradeState.UPGRADE_END:
                        if (!IsOk(UpdateItem(serialNumber, state, CsmAction.ItemSet, "1", ct)))
                            return false;
                        state = waitForReboot ? UpgradeState.WAIT_FOR_REBOOT : UpgradeState.FINISH;
                        break;

                    case UpgradeState.WAIT_FOR_REBOOT:
                        CsmCommand softwareCommand = GetCsmCommandByComponentType(csmType, CsmCommands.SOFTWARE);
                        DateTime endTime = DateTime.Now.AddMilliseconds(rebootTimeoutMs);
                        do
                        {
                            DateTime pollTime = DateTime.Now;
                            reply = Request(serialNumber, softwareCommand.csmList, CsmAction.ItemGet, softwareCommand.csmCommand, CsmCommands.SOFTWARE.ToString(), "", ct, rebootPollMs);
                            if (reply.validMessage && reply.value == software)
                                break;
                            // Polls once a second, also when the node answers at once with another version.
                            int wait = rebootPollMs - (int)(DateTime.Now - pollTime).TotalMilliseconds;
                            if (wait > 0 && ct.WaitHandle.WaitOne(wait))
                                ct.ThrowIfCancellationRequested();
                        } while (DateTime.Now < endTime);
                        if (!reply.validMessage || reply.value != software)
                            return false;
                        state = UpgradeState.FINISH;
                        break;
                }
            }
            return true;
        }
    }
}
