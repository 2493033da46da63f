/*
 * Drives a ventilation controller over a serial port with a line-based text command protocol. The
 * constructor only prepares log and backup paths. Connection methods search USB-bridge and
 * Bluetooth serial ports by friendly name, open each one at 115200 baud and identify the device
 * from its product version reply. Commands are written byte by byte and replies are gathered by
 * polling the port buffer until an end text or a timeout. A cached command list read from "help
 * /all" decides which commands may be sent. The serial port, connectedDevice, connectionType and
 * that cache are shared state, so a successful Connection_connect or Connection_open must come
 * before the higher-level get and set methods.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using static System.Net.Mime.MediaTypeNames;
using System.IO.Pipes;
using NornetixUtils;

namespace WeldaVo
{
	public partial class NornetixDriver
	{
		/// <summary>
		/// Cache of the first word of each "help /all" line. Connection_commandExist matches
		/// commands against it case-insensitively. It is emptied on every successful open or reopen
		/// and after unlock or lock, so it is refilled on the next check.
		/// </summary>
		private List<string> possibleCommands = new List<string>();

		/// <summary>
		/// Names the log folder and supplies the letters for nameAcronym; if it is empty, both path
		/// blocks in the constructor are skipped.
		/// </summary>
		private string applicationName = "NornetixDriver";
		/// <summary>
		/// While this stays empty, the constructor leaves backupPath and backupPathMachinename
		/// unset.
		/// </summary>
		private string backupRootPath = "";

		private BackgroundWorker backgroundWorker1 = new BackgroundWorker();
		private BackgroundWorker backgroundWorker2 = new BackgroundWorker();
		ConcurrentQueue<string> debugQueue = new ConcurrentQueue<string>();




        /// <summary>
        /// Creates an unopened SerialPort so the IsOpen checks in Connection_open and
        /// Connection_disconnect work before any port is chosen. The log file ends up at Personal
        /// folder / applicationName / "Logs" / DriverLogFileName.
        /// </summary>
        public NornetixDriver()
		{
			serial = new SerialPort();

            // for backupwriteconfig
            if (applicationName != "")
            {
                mainLogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), applicationName);
                subLogPath = Path.Combine(mainLogPath, "Logs");

                nameAcronym = "";
                string allUpperCaseText = applicationName;
                // The acronym is made of the runs of capitals, for example "NornetixDriver" gives
                // "TD".
                MatchCollection matches = Regex.Matches(allUpperCaseText, "[A-Z]+");
                foreach (Match match in matches)
                {
                    nameAcronym = nameAcronym + match.Value;
                }

                logFilePath = Path.Combine(subLogPath, DriverLogFileName);
            }

            // backupWriteConfigIni
            if (backupRootPath != "" && applicationName != "")
			{
				backupPath = Path.Combine(backupRootPath, applicationName);
				backupPathMachinename = Path.Combine(backupPath, Environment.MachineName);
			}
        }
        #region protected methods

        /// <summary>
        /// Turns a setting's display text into the integer code sent to the device. Times become
        /// minutes since midnight, and each enumeration maps known words to 0, 1, 2 and so on.
        /// Unknown text returns false with result -1, or -99 for a time that cannot be parsed.
        /// BypassMode is the only case that reads rawValue instead of value. Every other setting
        /// falls to the on/off or plain integer rule at the end.
        /// </summary>
        protected bool ConvertSettingValue(Constants.Setting setting, string value, out int result, string rawValue = "")
        {
            switch (setting)
            {
                case Constants.Setting.VentCoolStartTime:
                case Constants.Setting.VentCoolStopTime:
                case Constants.Setting.NightBoostStartTime:
                case Constants.Setting.NightBoostStopTime:
                    try
                    {
                        // DateTime.Parse uses the current culture. For example, "07:30" gives 7 *
                        // 60 + 30 = 450.
                        DateTime time = DateTime.Parse(value);
                        result = (time.Hour * 60) + time.Minute;
                        return true;
                    }
                    catch (Exception)
                    {
                        // -99 keeps an unreadable time apart from the -1 that the enumeration
                        // cases return.
                        result = -99;
                        return false;
                    }

                case Constants.Setting.NodeConfigSwitchSensorSwitchMode:
                    switch (value.ToLower())
                    {
                        // "overrule" and "alarm" share code 0.
                        case "overrule":
                        case "alarm":
                            result = 0; return true;
                        case "heatpump":
                            result = 1; return true;
                        case "presence":
                            result = 2; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.NodeConfigActuatorType:
                    switch (value.ToLower())
                    {
                        case "input": result = 0; return true;
                        case "transit": result = 1; return true;
                        case "output": result = 2; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.NodeConfigUserControllerErrorMode:
                    {
                        string errorMode = value.ToLower();
                        // Uses Contains instead of equality, so extra words around the keyword
                        // still match. The checks run in order, so "disabled" wins over
                        // "on_input", which wins over "auto".
                        if (errorMode.Contains("disabled")) { result = 0; return true; }
                        if (errorMode.Contains("on_input")) { result = 1; return true; }
                        if (errorMode.Contains("auto")) { result = 2; return true; }
                        result = -1; return false;
                    }

                case Constants.Setting.VentCoolMode:
                    switch (value.ToLower())
                    {
                        case "off": result = 0; return true;
                        case "manual": result = 1; return true;
                        case "auto": result = 2; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.BypassMode:
                    // Matches the whole raw text, range suffix included; for example, "Manual Open
                    // (2) [0-2]" gives 2. Open and closed share a code, so only the digit in
                    // parentheses decides. With the default empty rawValue, this case always
                    // returns false.
                    switch (rawValue.ToLower())
                    {
                        case "auto (0) [0-2]": result = 0; return true;
                        case "manual open (1) [0-2]":
                        case "manual closed (1) [0-2]":
                            result = 1; return true;
                        case "manual open (2) [0-2]":
                        case "manual closed (2) [0-2]":
                            result = 2; return true;
                        default: result = -1; return false;
                    }
                case Constants.Setting.NightBoostStartMonth:
                case Constants.Setting.NightBoostStopMonth:
                    // English month names map to 1 through 12, so "March" gives 3.
                    switch (value.ToLower())
                    {
                        case "january": result = 1; return true;
                        case "february": result = 2; return true;
                        case "march": result = 3; return true;
                        case "april": result = 4; return true;
                        case "may": result = 5; return true;
                        case "june": result = 6; return true;
                        case "july": result = 7; return true;
                        case "august": result = 8; return true;
                        case "september": result = 9; return true;
                        case "october": result = 10; return true;
                        case "november": result = 11; return true;
                        case "december": result = 12; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.FanHardwareVariant:
                    switch (value.ToLower())
                    {
                        case "hw_var_400_cub": result = 0; return true;
                        case "hw_var_325_cub": result = 1; return true;
                        case "hw_var_nornetix_cub": result = 2; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.ModBusParity:
                    switch (value.ToLower())
                    {
                        case "none": result = 0; return true;
                        case "even": result = 1; return true;
                        case "odd": result = 2; return true;
                        default: result = -1; return false;
                    }

                case Constants.Setting.ModBusSpeed:
                    // Returns the position in the list, not the baud rate: "19200" gives 2 and
                    // "230400" gives 6.
                    switch (value.ToLower())
                    {
                        case "4800": result = 0; return true;
                        case "9600": result = 1; return true;
                        case "19200": result = 2; return true;
                        case "38400": result = 3; return true;
                        case "57600": result = 4; return true;
                        case "115200": result = 5; return true;
                        case "230400": result = 6; return true;
                        default: result = -1; return false;
                    }
                // Any setting not listed above takes this branch: "on" or "true" gives 1, "off" or
                // "false" gives 0, and anything else must be an integer.
                default:
                    switch (value.ToLower())
                    {
                        case "on":
                        case "true":
                            result = 1; return true;
                        case "off":
                        case "false":
                            result = 0; return true;
                        // On failure, int.TryParse sets result to 0 while the method returns
                        // false.
                        default: return int.TryParse(value, out result);
                    }

            }
        }

        /// <summary>
        /// True only for the seven listed info settings: the location, made and serial entries of
        /// both user controller kinds, plus the IO board serial number. Every other setting gives
        /// false.
        /// </summary>
        protected bool IsStringSetting(Constants.Setting setting)
        {
            return (setting == Constants.Setting.UserControllerInfoLocation ||
                    setting == Constants.Setting.UserControllerInfoMade ||
                    setting == Constants.Setting.UserControllerInfoSerial ||
                    setting == Constants.Setting.UserControllerBatteryInfoLocation ||
                    setting == Constants.Setting.UserControllerBatteryInfoMade ||
                    setting == Constants.Setting.UserControllerBatteryInfoSerial ||
                    setting == Constants.Setting.IoBoardInfoSerialnumber);
        }

        #endregion
        #region connection

        /// <summary>
        /// Tries every USB-bridge port first, then every Bluetooth port, and stops at the first one
        /// that Connection_open accepts. connectionType ends as USB, BlueTooth or NoConnection. The
        /// first two arguments are passed unchanged to each Connection_open call.
        /// </summary>
        public bool Connection_connect(Constants.ComponentType componentType = Constants.ComponentType.Unknown, bool allowSlaveDevices = false)
        {
            bool connected = false;

            List<string> nornetixPorts = Connection_getNornetixComPorts();
            if (nornetixPorts.Count > 0)
            {
                for (int i = 0; i < nornetixPorts.Count; i++)
                {
                    connected = Connection_open(nornetixPorts[i], componentType, allowSlaveDevices);
                    if (connected)
                    {
                        connectionType = Constants.DriverConnectionType.USB;
                        return connected;
                    }
                }
            }

            nornetixPorts = Connection_getNornetixBluetoothPorts();
            if (nornetixPorts.Count > 0)
            {
                for (int i = 0; i < nornetixPorts.Count; i++)
                {
                    connected = Connection_open(nornetixPorts[i], componentType, allowSlaveDevices);
                    if (connected)
                    {
                        // Overwrites the USB value that Connection_open has just stored, because
                        // this port came from the Bluetooth list.
                        connectionType = Constants.DriverConnectionType.BlueTooth;
                        return connected;
                    }
                }
            }

            connectionType = Constants.DriverConnectionType.NoConnection;
            return connected;
        }

        /// <summary>
        /// Returns the port names of devices whose friendly name starts with the USB-to-UART bridge
        /// text. The list is empty when none are present.
        /// </summary>
        public List<string> Connection_getNornetixComPorts()
        {
            return SetupDiWrap.ComPortNameFromFriendlyNamePrefix("Silicon Labs CP210x USB to UART Bridge");
        }

        /// <summary>
        /// Same lookup as for USB, using the friendly-name prefix of a Bluetooth serial link.
        /// </summary>
        public List<string> Connection_getNornetixBluetoothPorts()
        {
            return SetupDiWrap.ComPortNameFromFriendlyNamePrefix("Standaard seriële verbinding via Bluetooth");
        }

        /// <summary>
        /// Closes any port already open, then opens portName with a 100 ms read timeout, a 2 s
        /// write timeout and CR as NewLine. With checkForCorrectDevice, identification runs through
        /// Connection_checkCorrectDevice. Without it, only logging is turned off. On success the
        /// command cache is cleared so it is rebuilt for this device. Any exception or failed
        /// identification closes the port and returns false.
        /// </summary>
        public bool Connection_open(string portName, Constants.ComponentType componentType = Constants.ComponentType.Unknown, bool allowSlaveDevices = false, bool checkForCorrectDevice = true)
        {
            try
            {
                if (serial.IsOpen)
                {
                    serial.Close();
                }

                serial = new SerialPort(portName)
                {
                    BaudRate = 115200,
                    ReadTimeout = 100,
                    WriteTimeout = 2000,
                    NewLine = "\r"
                };

                serial.Open();

                if (!checkForCorrectDevice || Connection_checkCorrectDevice(componentType, allowSlaveDevices))
                {
					// For the Wi-Fi print module, the logging commands skip the help-list check.
					// For other types, they are sent only if the device lists them.
					if (!checkForCorrectDevice) { Board_turnOffAllLogging(componentType != Constants.ComponentType.CommunicationPrintWifi); }

                    connectionType = Constants.DriverConnectionType.USB;
                    Connection_clearPossibleCommands();
                    return true;
                }
            }
            catch (Exception) { }

            // Reached after an exception or a rejected device, so a port opened above is not left
            // open.
            if (serial.IsOpen)
            {
                serial.Close();
            }

            return false;
        }

        /// <summary>
        /// If a device was already identified, the port is reopened without identification and
        /// connectedDevice is kept. A port that is still open is left as is, and true is returned.
        /// If nothing has been identified yet, this falls back to a full Connection_open with
        /// default arguments.
        /// </summary>
        public bool Connection_reOpen(string portName)
        {
            try
            {
                if (connectedDevice != Constants.ComponentType.Unknown)
                {
                    if (!serial.IsOpen)
                    {
                        serial = new SerialPort(portName)
                        {
                            BaudRate = 115200,
                            ReadTimeout = 100,
                            WriteTimeout = 2000,
                            NewLine = "\r"
                        };

                        serial.Open();

                        connectionType = Constants.DriverConnectionType.USB;
                        Connection_clearPossibleCommands();
                    }

                    return true;
                }
                else
                {
                    return Connection_open(portName);
                }
            }
            catch (Exception)
            {
                return false;
            }



        }

        /// <summary>
        /// Makes up to three attempts to identify the device. The Wi-Fi print module is accepted
        /// when "network_info" shows "IP Address:". Otherwise the product version code picks the
        /// component type. True means the found type equals componentType, or componentType is
        /// Unknown. Main units set connectedDevice even when they do not match, so the value stays
        /// after a false result. Slave-type boards are recognised only when allowSlaveDevices is
        /// true.
        /// </summary>
        private bool Connection_checkCorrectDevice(Constants.ComponentType componentType = Constants.ComponentType.Unknown, bool allowSlaveDevices = false)
        {
            Board_turnOffAllLogging(componentType != Constants.ComponentType.CommunicationPrintWifi);

            for (int i = 0; i < 3; i++)
            {
                try
                {
                    // If the Wi-Fi check finds no IP line, the attempt still goes on to the
                    // product version query.
                    if (componentType == Constants.ComponentType.CommunicationPrintWifi)
                    {
                        if (Connection_sendCommandWithResponse("network_info", checkForExistingCommand: false).Exists(x => x.Contains("IP Address:")))
                        {
                            return true;
                        }
                    }

                    int productVersion = Node_productVersionGet();
                    switch (productVersion)
                    {
                        case 12038:
                            // NornetixBox Focus
                            connectedDevice = Constants.ComponentType.NornetixBoxFocus;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 13064:
                            // DC010-NL IQ Unit
                            connectedDevice = Constants.ComponentType.IqUnitDin;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 14033:
                            // Ducobox Silent
                            connectedDevice = Constants.ComponentType.NornetixBoxSilent;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 18083:
                            // NornetixBox Hygro
                            connectedDevice = Constants.ComponentType.NornetixBoxHygro;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 20062:
                            // DC020-NL-HE CU1 Reno
                            connectedDevice = Constants.ComponentType.NornetixBoxReno;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        // This code alone needs a second query. "application mode master" is
                        // handled like the other main units. A slave reports a connection issue
                        // and returns false at once, with no further attempts. If neither text
                        // appears, the next attempt runs.
                        case 15047:
                            // iAV,
                            //could be  Master or  Slave based on AppMode
                            var lines = Connection_sendCommandWithResponse("AppModeGet");
                            foreach (string line in lines)
                            {
                                if (line.ToLower().Contains("application mode master"))
                                {
                                    connectedDevice = Constants.ComponentType.IntelliAirValve;
                                    if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                                    // This break only leaves the foreach; the break after the loop
                                    // then leaves the switch.
                                    break;
                                }
                                else if (line.ToLower().Contains("application mode slave"))
                                {
                                    // indicate we cannot read from a slave iAV
                                    try
                                    {
                                        bool cancel;
                                        // The cancel flag is not read. A handler that throws is
                                        // ignored, so the return false below still happens.
                                        UserActionEvent?.Invoke(Constants.DriverUserActions.ConnectionIssue, "iAV is set as a Slave component.  \nOnly Master components can be read out.", out cancel);
                                    }
                                    catch (Exception) { }
                                    return false;
                                }
                            }
                            break;

                        case 16023:
                        case 19154:
                        case 19156:
                            // Ducobox
                            // 19154 = Ducobox Smart and DucoboxEnergy premium SW10E?!
                            connectedDevice = Constants.ComponentType.NornetixBoxEnergy;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 16010:
                            // Ducobox Focus 2
                            connectedDevice = Constants.ComponentType.NornetixBoxFocus2;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 16056:
                            // Ducobox Connect
                            connectedDevice = Constants.ComponentType.NornetixBoxConnect;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        case 17017:
                            // Ducobox Eco
                            connectedDevice = Constants.ComponentType.NornetixBoxEco;
                            if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            break;

                        // The cases from here on set connectedDevice only when allowSlaveDevices
                        // is true; otherwise the attempt counts as a miss and the loop goes on.
                        case 12030:
                            // User controller basic
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.UserController;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 12031:
                            // CUTronic
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.ControlUnitTronic;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 12034:
                        case 17046:
                            // User controller extended
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.UserController;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 12035:
                            // Valve sensorless
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.ValveSensorless;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 12040:
                            // Switch sensor
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.SwitchSensor;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 13011:
                            // CutronicBox (Valve)
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.ControlUnitTronic;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 13032:
                            // IoBoard
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.Actuator;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;
                        case 14067:
                            // User controller battery UNO
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.UserControllerBattery;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;
                        case 16036:
                            // Communication printing module gen 1.
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.CommunicationPrint;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;
                        case 17031:
                            // Software controlled Heatpump / Boiler control
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.BoilerControl;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;

                        case 21123:
                            // Communication printing module gen 2.
                            if (allowSlaveDevices)
                            {
                                connectedDevice = Constants.ComponentType.CommunicationPrintWifi;
                                if (componentType == Constants.ComponentType.Unknown || connectedDevice == componentType) return true;
                            }
                            break;
                    }

                    // The reset runs once, after the second attempt fails, and the 3 s pause gives
                    // the device time to restart before the third attempt.
                    if (i == 1)
                    {
                        Node_reset();
                        Thread.Sleep(3000);
                    }

                }
                catch (Exception) { }
            }

            return false;
        }

        /// <summary>
        /// Returns the name of the current SerialPort object, even if that port failed to open or
        /// has been closed since.
        /// </summary>
        public string Connection_commportGet()
        {
            return serial.PortName;
        }

        public void Connection_disconnect()
        {
            connectionType = Constants.DriverConnectionType.NoConnection;
            if (serial.IsOpen)
            {
                serial.Close();
            }
        }

        /// <summary>
        /// Sends NodeShow with 0 and NodeSetOverrule with 255 to each listed node, then closes the
        /// port. The port is closed without an IsOpen check.
        /// </summary>
        public void Connection_disconnectClearOverrule(List<int> nodeNumbers)
        {
            foreach (int nodeNumber in nodeNumbers)
            {
                Connection_sendCommand("NodeShow " + nodeNumber.ToString() + " 0", logCommand: true);
                Connection_sendCommand("NodeSetOverrule " + nodeNumber.ToString() + " 255");
            }

            connectionType = Constants.DriverConnectionType.NoConnection;
            serial.Close();
        }

        /// <summary>
        /// Reflects only whether the port is open, not whether the device answers.
        /// </summary>
        public bool Connection_isConnected()
        {
            return serial.IsOpen;
        }

        public Constants.DriverConnectionType Connection_getType()
        {
            return connectionType;
        }
        #endregion

        #region Connection related
        /// <summary>
        /// Appends CRLF and writes the command one byte at a time, with a 1 ms pause after each
        /// byte. Without checkDone, it waits 500 ms and returns true once everything is written.
        /// With checkDone, it polls replies for up to checkDoneTimeoutSeconds and resends up to
        /// checkDoneTrials times. For example, Board_set allows 5 trials of 2 s each.
        /// </summary>
        public bool Connection_sendCommand(string cmd, bool checkDone = false, int checkDoneTrials = 2, int checkDoneTimeoutSeconds = 2, bool checkForExistingCommand = true, bool logCommand = true)
        {
            if (logDriver && logCommand) { DriverLog(">> " + cmd); }

            if (checkDone) { Connection_flushBuffer(); }

            // A command missing from the device's help list returns false before any byte is
            // written.
            if (checkForExistingCommand && !Connection_commandExist(cmd)) return false;

            while (checkDoneTrials != 0)
            {
                try
                {
                    cmd = cmd.Trim();
                    if (!cmd.Contains("\r\n")) { cmd += "\r\n"; }

                    byte b;
                    byte[] d = new byte[1];
                    for (int i = 0; i < cmd.Length; i++)
                    {
                        // The cast keeps only the low 8 bits of each char, so the text is sent as
                        // single bytes, not encoded as UTF-8.
                        b = (byte)cmd[i];
                        d[0] = b;

                        try { serial.Write(d, 0, 1); }
                        catch (Exception)
                        {
                            // A failed byte write ends the call at once; no further trial is made.
                            return false;
                        }

                        Thread.Sleep(1);
                    }

                    if (checkDone)
                    {
                        DateTime endTime = DateTime.Now.AddSeconds(checkDoneTimeoutSeconds);

                        do
                        {
                            // A null from Connection_readBuffer makes Trim throw. The general
                            // catch below then counts that as a used trial.
                            string answer_line = Connection_readBuffer().Trim();

                            // "done" anywhere in the read text means success and "failed" means
                            // failure. An unknown-command or bad-argument reply leaves the wait
                            // early, so the trial is counted and the command is sent again.
                            if (answer_line.ToLower().Contains("done")) { return true; }
                            else if (answer_line.ToLower().Contains("failed")) { return false; }
                            else if (answer_line.ToLower().Contains("unknown cmd") || answer_line.ToLower().Contains("incorrect cmd arguments")) { break; }

                            Thread.Sleep(500);
                        } while (DateTime.Now.CompareTo(endTime) <= 0);

                        checkDoneTrials--;
                    }
                    else
                    {
                        Thread.Sleep(500);
                        return true;
                    }
                }
                catch (InvalidOperationException)
                {
                    // InvalidOperationException comes from using a port that is not open. The
                    // driver then runs a full Connection_connect and gives up if no device is
                    // found.
                    if (Connection_connect() == false) { return false; }
                    checkDoneTrials--;
                }
                catch (Exception)
                {
                    checkDoneTrials--;
                }
            }

            return false;
        }

        /// <summary>
        /// After a 100 ms wait, compares the stored byte count with a fresh BytesToRead and keeps
        /// resampling every 200 ms while they differ. It then reads what was counted. ASCII
        /// decoding turns bytes above 127 into '?'. The result is an empty string when nothing is
        /// buffered and null if the read fails.
        /// </summary>
        public string Connection_readBuffer(bool logResponse = true)
        {
            Thread.Sleep(100);
            int bytesRead = serial.BytesToRead;
            while (bytesRead != serial.BytesToRead)
            {
                bytesRead = serial.BytesToRead;
                Thread.Sleep(200);
            }

            byte[] byteResponse = null;
            byteResponse = new byte[bytesRead];
            try { serial.Read(byteResponse, 0, bytesRead); }
            catch (Exception) { return null; }
            string response = Encoding.ASCII.GetString(byteResponse);

            if (logDriver && logResponse) { DriverLog(response); }

            return response;
        }

        /// <summary>
        /// Splits only on CR and drops empty entries, so any LF characters stay inside the entries.
        /// </summary>
        public List<string> Connection_readBufferLines()
        {
            string[] lines = Connection_readBuffer().Trim().Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
            return lines.ToList<string>();
        }

        /// <summary>
        /// Discards both driver buffers, then reads and drops any bytes that arrived in the
        /// meantime. Errors are ignored.
        /// </summary>
        public void Connection_flushBuffer()
        {
            try
            {
                serial.DiscardInBuffer();
                serial.DiscardOutBuffer();
                int bytesToRead = serial.BytesToRead;
                if (bytesToRead != 0)
                {
                    var bytes = new byte[bytesToRead];
                    serial.Read(bytes, 0, bytesToRead);
                }
            }
            catch (Exception) { }
        }

        // logCommand: the command goes to the driver log; logResponse and logMessage: what is read in
        // reply goes to the driver log. sendToInterface: this driver has one connection, the serial
        // port of the connected device, so the command always goes there.
        public List<string> Connection_sendCommandWithResponse(string cmd, int receiveTimeoutSeconds = 3, bool resendWhenNoResponse = false, bool endTriggerFailedDone = false, string endTriggerCustom = null, bool checkForExistingCommand = true, bool trimLines = true, bool logResponse = true, bool logMessage = true, bool logCommand = true, bool sendToInterface = false)
        {
            // Sends cmd, waits 1 s, then keeps reading chunks until receiveTimeoutSeconds pass
            // with no end condition. With endTriggerCustom set, it waits until a chunk contains
            // that text. With endTriggerFailedDone, it waits for a chunk containing "done" or
            // "failed". Otherwise any non-empty chunk ends it. One resend is allowed on an
            // unknown-command or bad-argument reply, or on silence when resendWhenNoResponse is
            // set. An unknown command returns an empty list.
            List<string> lines = new List<string>();
            if (checkForExistingCommand && !Connection_commandExist(cmd)) { return lines; }

            int resendTries = 1;
            try
            {
                Connection_sendCommand(cmd, checkForExistingCommand: checkForExistingCommand, logCommand: logCommand);

                Thread.Sleep(1000);
                string result_line = "";

                DateTime endTime = DateTime.Now.AddSeconds(receiveTimeoutSeconds);

                do
                {
                    result_line = Connection_readBuffer(logResponse && logMessage).Trim();

                    string[] parts = result_line.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    lines.AddRange(parts.ToList<string>());

                    // Lines from the rejected reply stay in the list, and the echo removal below
                    // drops only lines up to the last copy of the command.
                    if (result_line.ToLower().Contains("unknown cmd") || result_line.ToLower().Contains("incorrect cmd arguments") || (result_line == "" && resendWhenNoResponse))
                    {
                        if (resendTries != 0)
                        {
                            Connection_sendCommand(cmd, logCommand: logCommand);
                            Thread.Sleep(1000);

                            // The timeout restarts after a resend, so one call can wait up to
                            // about twice receiveTimeoutSeconds plus the pauses.
                            endTime = DateTime.Now.AddSeconds(receiveTimeoutSeconds);
                            resendTries--;
                            continue;
                        }
                    }

                    if (result_line != "")
                    {
                        if (endTriggerCustom != null)
                        {
                            if (result_line.ToLower().Contains(endTriggerCustom.ToLower()))
                            {
                                break;
                            }
                        }
                        else if (endTriggerFailedDone && !result_line.ToLower().Contains("done") && !result_line.ToLower().Contains("failed"))
                        {
                            // keep waiting
                        }
                        else
                        {
                            break;
                        }
                    }

                    Thread.Sleep(50);

                } while (DateTime.Now.CompareTo(endTime) <= 0);

                // Removes empty lines and every line up to and including the command echo. Setting
                // i back to -1 rescans from the start, so a later echo is removed as well. For
                // example, [">", "AtmPressureGet", "Actual: 1013"] becomes ["Actual: 1013"].
                for (int i = 0; i < lines.Count; i++)
                {
                    if (trimLines) { lines[i] = lines[i].Trim(); }

                    if (lines[i] == "")
                    {
                        lines.Remove(lines[i]);
                        i--;
                        continue;
                    }

                    if (lines[i].ToLower().Equals(cmd.ToLower()))
                    {
                        lines.RemoveRange(0, i + 1);
                        i = -1;
                    }
                }
            }
            catch (Exception) { }

            return lines;
        }

        /// <summary>
        /// Only the first whitespace-separated word of cmd is checked. The list is reloaded when it
        /// looks incomplete: "help" or "swversion" is missing, or it holds fewer than 5 entries,
        /// and cmd is also absent. For example, after an open clears the cache, the first
        /// "boardinfo" check triggers a "help /all" query.
        /// </summary>
        public bool Connection_commandExist(string cmd, bool recheckIfNoExists = true)
        {
            if (recheckIfNoExists)
            {
                if (!possibleCommands.Contains("help", StringComparer.OrdinalIgnoreCase) || !possibleCommands.Contains("swversion", StringComparer.OrdinalIgnoreCase) || possibleCommands.Count < 5)
                {
                    if (!possibleCommands.Contains(cmd.Split()[0], StringComparer.OrdinalIgnoreCase)) { Connection_recheckPossibleCommands(); }
                }
            }

            if (possibleCommands.Contains(cmd.Split()[0], StringComparer.OrdinalIgnoreCase))
            {
                return true;
            }
            else
            {
                if (logDriver) { DriverLog("==> COMMAND '" + cmd + "' DOES NOT EXIST!"); }
                return false;
            }
        }

        /// <summary>
        /// Clears the cache first, so Connection_possibleCommands always queries the device instead
        /// of returning the old list.
        /// </summary>
        public List<string> Connection_recheckPossibleCommands()
        {
            Connection_clearPossibleCommands();
            return Connection_possibleCommands();
        }

        /// <summary>
        /// While the cache holds fewer than 5 entries, makes up to three tries to read "help /all"
        /// until its dashed line. Each try replaces the list with the first word of every reply
        /// line, minus separators, headers, usage lines and prompts. A cache that already has 5 or
        /// more entries is returned without a query.
        /// </summary>
        public List<string> Connection_possibleCommands()
        {
            for (int i = 3; (possibleCommands.Count < 5 && i > 0); i--)
            {
                // The existence check is switched off here. With it on, Connection_commandExist
                // would call back into this method while the list is still empty.
                List<string> lines = Connection_sendCommandWithResponse("help /all", checkForExistingCommand: false, endTriggerCustom: "--------");
                possibleCommands = lines.Select(x => x.Split(' ')[0]).ToList();

                possibleCommands.RemoveAll((x =>
                        x == "" ||
                        x.Contains("------")||
                        x.Contains("Command")||
                        x.Contains("Use:") ||
                        x.Contains(">")));
            }


            return possibleCommands;
        }

        public bool Connection_clearPossibleCommands()
        {
            possibleCommands.Clear();
            return true;
        }

        public bool Connection_logDriver { get => logDriver; set => logDriver = value; }

        #endregion
        #region Atm pressure

        /// <summary>
        /// Sent without checkDone, so true means only that the command was written.
        /// </summary>
        public bool Atm_pressureSet(int atmPressure)
        {
            return Connection_sendCommand("AtmPressureSet " + atmPressure.ToString(), logCommand: true);
        }

        /// <summary>
        /// Returns a object with barometric pressure as Double (or empty object if unable to read the actual pressure)
        /// </summary>
        /// <returns></returns>
        public Dictionary<Constants.SensorType, double> Atm_pressureGet()
        {
            // Holds at most one entry. The query is made up to three times until an "actual
            // barometric pressure" line yields a number. A second matching line in the same reply
            // makes Add throw, which is swallowed, so the first value is kept. An empty dictionary
            // means no value could be read.
            Dictionary<Constants.SensorType, double> dict = new Dictionary<Constants.SensorType, double>();
            for (int tries = 2; tries >= 0; tries--)
            {
                List<string> lines = Connection_sendCommandWithResponse("AtmPressureGet");
                for (int i = 0; i < lines.Count; i++)
                {
                    if (lines[i].Contains(":"))
                    {
                        try
                        {
                            string[] param_value = lines[i].Split(':');
                            string label = param_value[0].Trim().ToLower();

                            double pressure;
                            // The number is cut at the first '(' or '[', and "°C" and "C" are
                            // stripped before TryParseDecimal reads it. Only text before the
                            // second colon is used.
                            if (TryParseDecimal(param_value[1].Split('(', '[')[0].Replace("°C", "").Replace("C", "").Trim(), out pressure) && label.Contains("actual barometric pressure"))
                            {
                                dict.Add(Constants.SensorType.BarometricPressure, pressure);
                            }
                        }
                        catch (Exception) { }
                    }
                }
                if (dict.Count != 0) { break; }
            }

            return dict;
        }

        /// <summary>
        /// Reads a decimal value of the box ("21.5") whatever the current culture; a decimal
        /// comma is taken as a point.
        /// </summary>
        private static bool TryParseDecimal(string text, out double value)
        {
            // Invariant culture with commas turned into points: "1013,25" gives 1013.25. A value
            // that uses both separators, such as "1.013,25", fails.
            return double.TryParse(text.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
        #endregion
        #region Central Heating Demand

        /// <summary>
        /// Reads the central heating demand parameters through the shared CommandGetList helper,
        /// using the "chdemandparaget" command.
        /// </summary>
        public Dictionary<Constants.Setting, Constants.ConfigRow> CHDemand_ParaGet()
        {
            return CommandGetList(Constants.SettingType.CentralHeatingDemand, "chdemandparaget");
        }

        /// <summary>
        /// Writes one parameter by number through CommandSetList with the "chdemandparaset"
        /// command.
        /// </summary>
        public bool CHDemand_ParaSet(int parameter, int value)
        {
            return CommandSetList("chdemandparaset", parameter, value);
        }
        #endregion
        #region Board (general board settings / used also in other modules than Board)

        /// <summary>
        /// With recheck, identification runs again with componentType Unknown and slaves not
        /// allowed. A main unit is then updated, but a slave board leaves the stored value
        /// unchanged after all three attempts and the node reset. Without recheck, the stored value
        /// is returned as is.
        /// </summary>
        public Constants.ComponentType Board_kindOfConnectedDeviceGet(bool recheckCorrectDevice = true)
        {
            if (recheckCorrectDevice == true)
            {
                Connection_checkCorrectDevice();
            }
            return connectedDevice;
        }

		/// <summary>
		/// The IqUnitDin check reads the device type from an earlier identification, because
		/// Connection_checkCorrectDevice calls this before it identifies anything. The 500 ms pause
		/// gives the device time to apply the log level.
		/// </summary>
		public void Board_turnOffAllLogging(bool checkForExistingCommand = true)
		{
			Connection_sendCommand("CoreLogLevel 0x10", checkForExistingCommand: checkForExistingCommand);
			if (connectedDevice == Constants.ComponentType.IqUnitDin)
			{
                Connection_sendCommand("EcolutionPrintFrames 0", checkForExistingCommand: checkForExistingCommand);
                // For DC60 WAN modules, the CoreLogLevel requires a few milliseconds to reload. 
                // Sleep of 10 milliseconds does not seem enough to prevent problems.
                // Different from IQ-DIN-module. Where sleep of 1 milliseconds between commands was sufficient.
            }
            Thread.Sleep(500);
		}

		/// <summary>
		/// Parses the "label: value" lines of "boardinfo", with dashes stripped from labels so
		/// "Boot-SW" matches "bootsw". Everything after the first colon is joined with spaces, so
		/// "serial: AB:12" gives "AB 12". Numeric fields use Int32.TryParse, which stores 0 when
		/// the text is not a number. The query is repeated up to three times until Board and
		/// SerialNumber are both non-empty.
		/// </summary>
		public Constants.BoardInfo Board_info()
		{
			Constants.BoardInfo boardInfo = new Constants.BoardInfo();

			for (int tries = 2; tries >= 0; tries--)
			{
				List<string> lines = Connection_sendCommandWithResponse("boardinfo");
				for (int i = 0; i < lines.Count; i++)
				{
					if (lines[i].Contains(":"))
					{
                        try
                        {
							string[] param_value = lines[i].Split(':');
							string label = param_value[0].Replace("-", "").Trim();
							string value = "";
							for (int j = 1; j < param_value.Length; j++)
							{
								value = value + param_value[j] + " ";
							}

							switch (label.ToLower())
							{
								case "bootsw":
									boardInfo.BootSoftware = value.Trim();
									break;
								case "serial":
								case "serial number":
									boardInfo.SerialNumber = value.Trim();
									break;
								case "board":
								case "hardware name":
									boardInfo.Board = value.Trim();
									break;
								case "type":
									boardInfo.Type = value.Trim();
									break;
								case "devid":
									boardInfo.DeviceId = value.Trim();
									break;
								case "devtype":
									Int32.TryParse(value.Trim(), out boardInfo.DeviceType);
									break;
								case "subtype":
									Int32.TryParse(value.Trim(), out boardInfo.SubType);
									break;
								case "weekcnt":
									Int32.TryParse(value.Trim(), out boardInfo.WeekCount);
									break;
								case "bootcnt":
									Int32.TryParse(value.Trim(), out boardInfo.BootCount);
									break;
								case "nornetix serial":
									boardInfo.NornetixSerial = value.Trim();
									break;
								case "wifi key":
									boardInfo.WifiKey = value.Trim();
									break;
							}
						}
                        catch (Exception) { }
                    }
				}

				// if !=null, but == "" then also repeat!
				if ((boardInfo.Board != null && boardInfo.Board != "") && (boardInfo.SerialNumber != null && boardInfo.SerialNumber != "")) { break; }
				else if (tries == 0) { break; }
			}
			return boardInfo;
		}

		/// <summary>
		/// True only when the product version is 19154.
		/// </summary>
		public bool Board_IsBoardSw()
		{
			if (Node_productVersionGet() == 19154)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A code of -1 leaves the second argument out. The command waits for "done" with up to 5
		/// trials.
		/// </summary>
		public bool Board_set(int value, int code = -1)
		{
			if (code == -1)
			{
				return Connection_sendCommand("BoardSet " + value.ToString(), true, 5);
			}
			else
			{
				return Connection_sendCommand("BoardSet " + value.ToString() + " " + code.ToString(), true, 5);
			}
		}

		/// <summary>
		/// With either argument at -1, nothing is sent and false is returned. Otherwise the board
		/// counts as unlocked if any reply line contains "unlocked" without "failed". The command
		/// cache is then reloaded, so later existence checks use the command list the device
		/// reports after the attempt.
		/// </summary>
		public bool Board_unlock(int subtype, int code)
		{
			bool unlocked = false;
			if (subtype != -1 && code != -1)
			{

				List<string> lines = Connection_sendCommandWithResponse("Unlock " + subtype.ToString() + " " + code.ToString());
				foreach (string line in lines)
				{
					if (line.ToLower().Contains("unlocked") && !line.ToLower().Contains("failed")) { unlocked = true; }
				}

				Connection_recheckPossibleCommands();
			}
			return unlocked;
		}

		/// <summary>
		/// Sends "Unlock" with no arguments and without checkDone, so the result shows only that it
		/// was written. After 1 s, the command cache is reloaded.
		/// </summary>
		public bool Board_lock()
		{
			bool locked = Connection_sendCommand("Unlock");
			Thread.Sleep(1000);
			Connection_recheckPossibleCommands();
			return locked;
		}

		/// <summary>
		/// Waits for "done" with up to 2 trials of 2 s each.
		/// </summary>
		public bool Board_dataClear(int value)
		{
			return Connection_sendCommand("DataClear " + value.ToString(), true, 2);
		}

		/// <summary>
		/// Writes nornetix serial number to the WIFI module
		/// </summary>
		/// <param name="serialnumber"></param>
		/// <param name="code"></param>
		/// <returns></returns>
		public bool board_nornetixSerialSet(string serialnumber, int code)
		{
			// Arguments are joined with single spaces. True only when the device answers "done"
			// within 5 trials.
			return Connection_sendCommand("NornetixSerialSet " + serialnumber + " " + code.ToString(), true, 5);
		}

		/// <summary>
		/// Writes wifi key / password to the WIFI module
		/// </summary>
		/// <param name="key"></param>
		/// <param name="code"></param>
		/// <returns></returns>
		public bool board_wifiKeySet(string key, int code)
		{
			// Same handling as the serial setter: the key and code are sent as space-separated
			// arguments and must be confirmed with "done" within 5 trials.
			return Connection_sendCommand("WifiKeySet " + key + " " + code.ToString(), true, 5);
		}
		#endregion
	}

}
