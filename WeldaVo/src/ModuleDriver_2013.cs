/*
 * Drives a controller board over a serial port using a line-based text command protocol. It looks
 * up candidate ports, opens one at 115200 baud and keeps it only if the board reports one of three
 * known product versions, recording the board kind in master. Every feature method builds a
 * command string and sends it through connection_sendCommand, which writes the command byte by
 * byte and waits for its echo, or through connection_sendCommandWithResponse, which also collects
 * the following lines until a read times out, an end marker appears or a line cap is reached.
 * Parsers split those lines on characters such as ':', '|' or '-' into string arrays, drop lines
 * that fail to parse, and usually repeat the whole command up to two more times while nothing
 * parses. All methods share the single serial field and there is no locking, so a port must be
 * opened first and calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using WeldaVo;
using NornetixUtils;


namespace WeldaVo
{
    /// <summary>
    /// Holds one serial connection and the detected board kind; every public method talks to the
    /// board through the same port object.
    /// </summary>
    public class ModuleDriver_2013
    {
        /// <summary>
        /// Replaced by a new instance on every connection_open; the constructor creates an unopened
        /// one so that IsOpen checks and PortName reads work before any connection exists.
        /// </summary>
        private System.IO.Ports.SerialPort serial;
        /// <summary>
        /// Board kind set by connection_checkCorrectDevice to "bmb", "bmbdin" or "bmbbasic"; it
        /// stays null until a recognised version is read and is not cleared when a later check
        /// fails.
        /// </summary>
        private string master;

        public ModuleDriver_2013()
        {
            serial = new System.IO.Ports.SerialPort();
        }

        /// <summary>
        /// Tries each port from the lookup in list order and stops at the first one where
        /// connection_open succeeds. It returns false when the list is empty or no port answers
        /// with a known product version, and each failed attempt closes the port it opened.
        /// </summary>
        public bool connection_connect()
        {
            bool connected = false;
            
            // Port names come from a device lookup by friendly-name prefix of the board's USB
            // serial bridge; only the returned names are used here.
            List<string> portList = SetupDiWrap.ComPortNameFromFriendlyNamePrefix("Silicon Labs CP210x USB to UART Bridge");
          
            // Do we have a board that uses the CP210 USB bridge ?
            if (portList.Count != 0)
            {
                // The first port that identifies correctly wins, so with two boards attached the
                // one listed first is chosen.
                for (int k = 0; k < portList.Count; k++)
                {
                    connected = this.connection_open(portList[k]);
                    if (connected == true)
                    {
                        break;
                    }
                }
            }
           
            return connected;
        }


        /// <summary>
        /// Closes any open port, then opens portName at 115200 baud with a 100 ms read timeout and
        /// carriage return as the line terminator, and keeps it open only if the device identifies
        /// itself. Any exception, for example from a missing or busy port, is swallowed; the port
        /// is closed and false is returned.
        /// </summary>
        public bool connection_open(string portName)
        {
            try
            {
                if (this.serial.IsOpen) { this.serial.Close(); }
                this.serial = new System.IO.Ports.SerialPort(portName);
                this.serial.BaudRate = 115200;
                // This short timeout is what ends response collection: ReadLine throws
                // TimeoutException after 100 ms of silence, and connection_sendCommandWithResponse
                // treats that as the end of a reply.
                this.serial.ReadTimeout = 100;
                // ReadLine splits on carriage return only, so any line feed the board sends stays
                // at the start of the next line; the parsers cope because they trim lines or use
                // Contains.
                this.serial.NewLine = "\r";
                this.serial.Open();

                // Identification goes through node_productVersionGet("1"), which sends "swversion"
                // over the normal command path, so the port must already be open at this point.
                if (connection_checkCorrectDevice())
                {
                    return true;
                }

            }
            catch (Exception)
            {
            }

            // Reached after a rejected device and after an exception alike, so the port is closed
            // whichever step failed.
            if (this.serial.IsOpen) { this.serial.Close(); }
            return false;
        }

        /// <summary>
        /// Asks the board for its product version up to twice and maps the three recognised values
        /// to a board kind in master. Any other answer, including the "0" that
        /// node_productVersionGet returns when no version line parses, leaves master unchanged and
        /// yields false once both attempts are used.
        /// </summary>
        private bool connection_checkCorrectDevice()
        {
            bool returnValue = false;
            string productVersion;

            // A second attempt covers a first reply that was lost or timed out; an exception
            // inside an attempt only moves on to the next one.
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    productVersion = this.node_productVersionGet("1");
                    switch (productVersion)
                    {
                        case "12038":
                            master = "bmb";
                            returnValue = true;
                            break;
                        case "13064":
                            master = "bmbdin";
                            returnValue = true;
                            break;
                        case "14033":
                            master = "bmbbasic";
                            returnValue = true;
                            break;
                    }
                    if (returnValue == true) { break; }
                }
                catch (Exception)
                {
                }
            }
          
            return returnValue;

        }

        /// <summary>
        /// Returns the name of the current port object even when it is closed; before any
        /// connection_open this is the SerialPort default name.
        /// </summary>
        public string connection_commportGet()
        {
            return this.serial.PortName;
        }

        public void connection_disconnect()
        {
            this.serial.Close();
        }

        public bool connection_isConnected()
        {
            return this.serial.IsOpen;
        }

        /// <summary>
        /// Sends one command line and waits for the board to echo it back. With checkDone it then
        /// waits for a line containing "done" (true) or "failed" (false); without it, it returns
        /// true after the echo and a 500 ms pause. A write failure returns false at once. An
        /// InvalidOperationException triggers a port search through connection_connect before
        /// retrying, while any other exception, such as a read timeout, only uses up one of the two
        /// attempts; after both, false is returned.
        /// </summary>
        public bool connection_sendCommand(string cmd, bool checkDone = false)
        {
          
            // Two attempts in total; the count only drops when an exception escapes the body, and
            // each new attempt sends the whole command again.
            int retryCount = 2;
            byte one;
            byte[] buff = new byte[1];
            int i;
            while (retryCount != 0)
            {
                try
                {
                    // Remove all leading and trailing spaces, because they would cause a match in  if (stringReceived.Trim().ToLower().Contains(cmd.Trim().ToLower()))
                    cmd = cmd.Trim();
                    // Trim has already removed any CRLF at the ends, so CRLF is appended unless
                    // one sits inside the command; for example "LogClear" goes out as 10 bytes.
                    if (!cmd.Contains("\r\n"))
                    {
                        cmd = cmd + "\r\n";
                    }

                    // The one-byte buffer is reused for every character, so the command reaches
                    // the port one byte at a time with a 1 ms pause after each byte.
                    buff = new byte[1];
                    for (i = 0; i < cmd.Length; i++)
                    {
                        // Each char is cast straight to a byte, so characters above 255 keep only
                        // their low 8 bits.
                        one = (byte)cmd[i];
                        buff[0] = one;
                        try
                        {
                          this.serial.Write(buff, 0, 1);
                        }
                        catch (Exception)
                        {
                            // A write failure returns immediately instead of counting as a retry.
                            return false;
                        }
                        // To slow things down (also done in C# app)
                        System.Threading.Thread.Sleep(1);
                    }
                    
                    // dummy read to compare the read output.
                    string stringReceived = "";
                    // Lines are read until one contains the command text, compared
                    // case-insensitively after trimming, so earlier unrelated output is skipped.
                    // If the echo never arrives, the 100 ms timeout throws and the attempt is
                    // counted in the catch below.
                    do
                    {
                        stringReceived = this.serial.ReadLine();
                    } while (!stringReceived.Trim().ToLower().Contains(cmd.Trim().ToLower()));
                    
                    // If you need also wait for actual invocation on remote SensorNode, then filter also on done or failed
                    if (checkDone)
                    {
                        // Lines containing neither word are skipped. If the board falls silent
                        // before reporting, the timeout throws and the next attempt resends the
                        // command.
                        do
                        {
                            stringReceived = this.serial.ReadLine();
                            // "done" is checked before "failed", so a line containing both words
                            // counts as success.
                            if (stringReceived.Trim().ToLower().Contains("done"))
                            {
                                return true;
                            }
                            if (stringReceived.Trim().ToLower().Contains("failed"))
                            {
                                return false;
                            }
                        }
                        while (!stringReceived.Trim().ToLower().Contains("failed"));

                        return false;
                    }
                    
                    // Provide some time to settle. this fixes some issues in some cmds.
                    System.Threading.Thread.Sleep(500);

                    return true;
                }
                catch (System.InvalidOperationException)
                {
                    // ReadLine on a closed port throws InvalidOperationException; searching for
                    // the board again before the retry can reopen it on whatever port it now
                    // appears on.
                    connection_connect();
                    retryCount--;
                }
                catch (Exception)
                {
                    retryCount--;
                }
            }// while loop

            return false;
        }

          /// <summary>
          /// Returns whatever bytes are waiting in the input buffer as ASCII text, independent of
          /// any command. After a 100 ms pause it reads the byte count, waits 200 ms and repeats
          /// until the count did not change during the wait; for example counts of 40, then 64,
          /// then 64 lead to reading 64 bytes. Returns null if the read throws. The ASCII decoding
          /// turns bytes above 127 into '?'.
          /// </summary>
          public string connection_readBuffer()
        {
            System.Threading.Thread.Sleep(100);

            int len;
            do
            {

                len = this.serial.BytesToRead;
                System.Threading.Thread.Sleep(200);
            } while (len != this.serial.BytesToRead);

            byte[] buffer = null;
            buffer = new byte[len];
            try
            {
                this.serial.Read(buffer, 0, len);
            }
            catch (Exception)
            {
                return null;
            }
            String utf = System.Text.Encoding.ASCII.GetString(buffer);

            return utf;
        }

        /// <summary>
        /// Sends cmd without waiting for completion and returns, in order, the lines that follow
        /// the echo. Collection stops when ReadLine times out after 100 ms of silence, when a line
        /// contains endTrigger (that line is not returned), or after 151 lines. Every exception,
        /// including the timeout that normally ends a reply, is swallowed, so the result may be
        /// empty but is never null. Reading starts regardless of what connection_sendCommand
        /// returned.
        /// </summary>
        public List<string> connection_sendCommandWithResponse(string cmd, bool flushPrevious = false, string endTrigger = null, int interLineDelay = 0)
        {
            List<string> returnValue = new List<string>();

            if (flushPrevious)
            {
                // Flushing reads and discards lines until the first ReadLine timeout, so it always
                // costs at least 100 ms and drops everything already queued before the command is
                // sent.
                try
                {
                    while (true)
                    {
                        this.serial.ReadLine();
                    }
                }// when exception, we are done flushing
                catch (Exception)
                {
                }
            }

            try
            {
                this.connection_sendCommand(cmd, false);
                // Try for a maximum of 150 response lines. Then something wrong.
                int count = 0;
                while (true)
                {
                    // Lines are returned untrimmed, including any leading line feed; the
                    // endTrigger match uses only a trimmed, lower-cased trigger against the
                    // lower-cased line.
                    string s = this.serial.ReadLine();
                    // Format list values via delay, for proper UI update.
                    if ((endTrigger != null) && (s.ToLower().Contains(endTrigger.ToLower().Trim())))
                    {
                        break;
                    }
                    returnValue.Add(s);

                    if (count++ == 150) { break; } // Because, of mismatch of device version vs tooling, the command may not work and we get into a endless loop. 

                    // The sleep happens before the next ReadLine, so it adds time per line on top
                    // of the 100 ms timeout; node_serialGet passes 200.
                    if (interLineDelay != 0)
                    {
                        System.Threading.Thread.Sleep(interLineDelay);
                    }
                }
            }
            catch (Exception)
            {

            }

            return returnValue;
        }

        /// <summary>
        /// Runs the device check again on the open port so that master reflects the board now
        /// attached; if the check fails, the previous value, or null, is returned.
        /// </summary>
        public string board_kindOfBmbGet()
        {
            this.connection_checkCorrectDevice();
            return master;
        }

        /// <summary>
        /// Both commands only wait for their echo, and their results are not returned.
        /// </summary>
        public void board_turnOffAllLogging()
        {
            this.connection_sendCommand("CoreLogLevel 0x10");
            this.connection_sendCommand("EcolutionPrintFrames 0");
 
        }

        /// <summary>
        /// Parses "boardinfo" output into [key, value] pairs from lines containing ':'. The key is
        /// the text before the first colon, and all later pieces are joined again with spaces, so
        /// "Serial: 12:34" gives ["Serial", "12 34"]. The command is issued up to three times until
        /// at least one pair is parsed; an empty list means every attempt failed.
        /// </summary>
        public List<string[]> board_info()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("boardinfo");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains(":"))
                    {
                        try {
                            string[] splits = stringlist[i].Split(':');
                            String s0 = splits[0].Trim();
                            String s1 = "";
                            for (int j = 1; j < splits.Length; j++)
                            {
                                s1 += splits[j] + " ";
                            }

                            returnValue.Add(new string[] { s0, s1.Trim() });
                        }
                        catch (Exception) { }
                    }
                }

                // Retry pattern shared by most readers: with retryCount starting at 2, the loop
                // runs three times at most and stops early once anything is parsed.
                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

                
            }

            return returnValue;
        }

        /// <summary>
        /// Uses the same retry pattern as board_info for "CommNlInfo", but keeps only the text
        /// between the first and second colon as the value, so "Key: a:b" yields ["Key", "a"].
        /// </summary>
        public List<string[]> comm_nlinfo()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("CommNlInfo");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains(":"))
                    {
                        try {
                            string[] splits = stringlist[i].Split(':');
                            returnValue.Add(new String[] { splits[0].Trim(), splits[1].Trim()});
                        }
                        catch (Exception) { }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
            }

            return returnValue;
        }

        public List<string[]> fan_paraGet()
        {
            return this.commandGetList("FanParaGet");
        }

        public bool fan_paraSet(string parameter, string value)
        {
            return this.commandSetList("FanParaSet",parameter, value);
        }

        public void fan_calibStart()
        {
            this.connection_sendCommand("FanCalibStart");
        }

        public void fan_calibStop()
        {
            this.connection_sendCommand("FanCalibStop");
        }

        public void fan_calibClear()
        {
            this.connection_sendCommand("FanCalibClear");
        }

        public void fan_calibNext()
        {
            this.connection_sendCommand("FanCalibNext");
        }
        
        /// <summary>
        /// Reads the "FanCalib" table. Rows separated by '|' are parsed only after a header row
        /// containing '|', "node" and "speed"; the header itself is never parsed because the flag
        /// is set after it. Rows with five cells become [speed, outdoor, indoor, heater,
        /// condensate], with numeric cells normalised through int.Parse, so " 007" becomes "7".
        /// Other rows take only cells 1 and 2, fix the speed at "80%" and leave the last two empty.
        /// Rows that fail to parse are dropped, and up to three attempts are made until a row is
        /// kept.
        /// </summary>
        public List<string[]> fan_calibGet(){

            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("FanCalib");
                bool starter = false;
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains("|"))
                    {
                        if (starter)
                        {
                            try
                            {
                                string[] splits = stringlist[i].Split('|');

                                string calfanspeed = "", outdoordamperpos ="", indoordamperpos= "", heaterramp= "", condensatetank= "";

                                // A row with fewer than three cells throws in the else branch and
                                // is dropped by the catch.
                                if (splits.Length == 5)
                                {
                                    calfanspeed = splits[0].Trim();
                                    outdoordamperpos = int.Parse(splits[1].Trim()).ToString();
                                    indoordamperpos = int.Parse(splits[2].Trim()).ToString();
                                    heaterramp = int.Parse(splits[3].Trim()).ToString();
                                    condensatetank = int.Parse(splits[4].Trim()).ToString();
                                }
                                else
                                {
                                    calfanspeed = "80%";
                                    outdoordamperpos = int.Parse(splits[1].Trim()).ToString();
                                    indoordamperpos = int.Parse(splits[2].Trim()).ToString();
                                    heaterramp = "";
                                    condensatetank = "";
                                }
                                returnValue.Add(new String[] { calfanspeed, outdoordamperpos, indoordamperpos, heaterramp, condensatetank });
                            }
                            catch (Exception) { }
                        }
                        if (stringlist[i].Contains("node") && stringlist[i].Contains("speed"))
                        {
                            starter = true;
                        }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }

            return returnValue;

        }
       
        /// <summary>
        /// Sends "FanCalibSet &lt;nodeNumberValve&gt; &lt;value&gt;" and waits for the done or
        /// failed reply.
        /// </summary>
        public bool fan_calibSet(string nodeNumberValve, string value)
        {
            return this.commandSetList("FanCalibSet", nodeNumberValve, value);
        }

        /// <summary>
        /// Keeps lines containing '-' and splits them on ':' with empty pieces removed. The label
        /// has its dashes turned into spaces, and the value is the first word after the colon
        /// parsed as an integer, so "Speed-max: 1200 rpm" gives ["Speed max", "1200"]. Lines
        /// without a colon or a numeric first word are dropped.
        /// </summary>
        public List<string[]> fan_performGet()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("FanPerformGet");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains("-"))
                    {
                        try {
                            string[] splits = stringlist[i].Split(new Char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            String s0 = splits[0].Replace('-', ' ').Trim();
                            String s1 = int.Parse(splits[1].Trim().Split()[0]).ToString();
                            returnValue.Add(new String[] { s0, s1 });
                        }
                        catch (Exception) { }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }

            return returnValue;
        }

        /// <summary>
        /// Returns [actual, filtered] from the first line containing "actual" that parses: each
        /// value is the word that follows the word containing "actual" or "filtered". Because "0"
        /// also marks a missing value, a genuine zero in either field repeats the command, up to
        /// three attempts, and the last pair parsed is returned.
        /// </summary>
        public string []fan_speed()
        {
            string[] returnString = { "0", "0" };

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("FanSpeed");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].ToLower().Contains("actual"))
                    {
                        try
                        {
                            // Splitting on a single space keeps empty pieces where there are
                            // double spaces, so the number must directly follow its keyword; a
                            // missing or non-numeric next piece throws and moves on to the next
                            // matching line.
                            string [] splits = stringlist[i].Split(new Char [] {' '});
                            string actual = "0";
                            string filtered = "0"; 
                            for (int j = 0; j < splits.Length; j++)
                            {
                                if (splits[j].ToLower().Contains("actual"))
                                {
                                    actual = int.Parse(splits[j + 1].Trim()).ToString();
                                }
                                if (splits[j].ToLower().Contains("filtered"))
                                {
                                    filtered = int.Parse(splits[j + 1].Trim()).ToString();
                                }
                            }
                            returnString = new string[] { actual, filtered };
                        }
                        catch (Exception )   { continue;   }
                        break;
                    }
                }
                if (( returnString[0] != "0") && ( returnString[1] != "0"))
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
            }
            return returnString;
        }

        /// <summary>
        /// Returns one [node, events] pair per line containing "event". After a token containing
        /// "node" or "event", the next non-empty token is passed over and the piece right after it
        /// is parsed as the number, so "Node = 5 Event = 3" yields ["5", "3"]. A line where that
        /// piece is empty, missing or not an integer is dropped; a keyword that never appears
        /// leaves its field at "0". Up to three attempts are made until a pair is kept.
        /// </summary>
        public List<string[]> log_print()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("LogPrint");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].ToLower().Contains("event"))
                    {
                        try {
                            string []splits =  stringlist[i].Split(new Char [] {' '});
                            string node = "0";
                            string events = "0";
                            int startnumber = 0;
                            for (int j = 0; j < splits.Length; j++)
                            {
                                // Empty pieces from repeated spaces are ignored when looking for
                                // keywords and the token after them, but not when the number is
                                // read with j + 1.
                                if (splits[j] != "")
                                {
                                    if (splits[j].ToLower().Contains("node"))
                                    {
                                        startnumber = 1;
                                        continue;
                                    }
                                    if (splits[j].ToLower().Contains("event"))
                                    {
                                        startnumber = 2;
                                        continue;
                                    }
                                    switch (startnumber)
                                    {
                                        case 1:
                                            node = int.Parse(splits[j + 1].Trim()).ToString();
                                            startnumber = 0;
                                            continue;
                                        case 2:
                                            events = int.Parse(splits[j + 1].Trim()).ToString();
                                            break;
                                    }
                                    startnumber = 0;
                                }
                            }
                            returnValue.Add(new string[] { node, events });
                        }
                        catch (Exception ) { }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }

            return returnValue;
        }

        public void log_clear()
        {
            this.connection_sendCommand("LogClear");
        }

        /// <summary>
        /// Tries the generic parameter list first. Only when it yields nothing is
        /// "ModbusAddressGet" sent once, and the text after "modbus address" is returned as a
        /// pseudo-parameter numbered "-1", which modbus_paraSet recognises.
        /// </summary>
        public List<string[]> modbus_paraGet()
        {
            List<string[]> returnValue = this.commandGetList("ModbusParaGet");

            // manual list command, because it is display add for address.
            if (returnValue.Count == 0)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("ModbusAddressGet");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].ToLower().Contains("modbus address"))
                    {
                        // The whole line is lower-cased before the prefix is removed, so any
                        // letters in the address come back in lower case.
                        string address = stringlist[i].ToLower().Replace("modbus address", "").Trim();
                        returnValue.Add(new string[] { "-1", address, "Address" });
                        break;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Parameter "-1" is the pseudo-row from modbus_paraGet; it is written as "modbusAddressSet
        /// &lt;value&gt;" and waits only for the echo. Any other number goes through
        /// commandSetList, which waits for done or failed.
        /// </summary>
        public bool modbus_paraSet(string parameter, string value)
        {
            if (parameter != "-1")
            {
                return this.commandSetList("modbusParaSet", parameter, value);
            }

            return this.connection_sendCommand("modbusAddressSet " + value);
        }

        /// <summary>
        /// Sends "Network" and collects lines up to the "--- end list ---" marker, then parses '|'
        /// table rows that follow a header containing "node" and "type". Only rows with more than
        /// 15 cells are kept, and up to three attempts are made until one is kept.
        /// </summary>
        public List<string[]> netw_networkGet()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;
            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("Network", false, "--- end list ---"); 
                bool starter = false;
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (starter)
                    {
                        try
                        {
                            string[] splits = stringlist[i].Split('|');

                            // Only use correct messages
                            if (splits.Length > 15)
                            {
                                string[] preparedValue = new string[splits.Length];
                                int preparedIndex = 0;


                                for (int j = 0; j < splits.Length; j++)
                                {
                                    if (splits[j] != "")
                                    {
                                        // Cells that are exactly empty are skipped and the rest
                                        // are packed to the front after lower-casing and trimming.
                                        // Whitespace-only cells are kept as empty strings, and the
                                        // array keeps the raw split length, so its trailing slots
                                        // stay null.
                                        preparedValue[preparedIndex++] = splits[j].ToLower().Trim();
                                    }
                                }
                                returnValue.Add(preparedValue);
                            }
                        }
                        catch (Exception) { }
                    }

                    if (stringlist[i].Contains("node") && stringlist[i].Contains("type"))
                    {
                        starter = true;
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
            }

            return returnValue;
        }

        public void netw_installerSet(bool installer)
        {
                if ( installer)
                {
                    connection_sendCommand("InstallerSet 1");
                }
                else
                {
                    connection_sendCommand("InstallerSet 0");
                }
        }

        /// <summary>
        /// Turns installer mode on and waits for its done or failed reply, then pauses 2 s before
        /// "ResetToDefaults" and 8 s after it, so the call blocks for about 10 s plus command time.
        /// The installer result is not checked, so the reset is sent either way.
        /// </summary>
        public void netw_resetToDefaults()
        {
            this.connection_sendCommand("InstallerSet 1", true);
            System.Threading.Thread.Sleep(2000);
            this.connection_sendCommand("ResetToDefaults");
            System.Threading.Thread.Sleep(8000);
        }

        /// <summary>
        /// Other nodes build the version from node parameters 1, 2 and 3 as "a.b.c", each read with
        /// node_paraGet, which takes up to three attempts with 1 s pauses; if any part comes back
        /// empty, "0.0.0" is returned. Node "1" is answered from the connected board's "swversion"
        /// output.
        /// </summary>
        public string node_swVersionGet(string nodeNumber){
            if (nodeNumber != "1")
            {
                string s1 = node_paraGet(nodeNumber, "1");
                string s2 = node_paraGet(nodeNumber, "2");
                string s3 = node_paraGet(nodeNumber, "3");
                if ((s1 != "") && (s2 != "") && (s3 != ""))
                {
                    return s1 + "." + s2 + "." + s3;
                }
            }
            else
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("swversion");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains("."))
                    {
                        // Only a line that splits into exactly four dot-separated parts is used;
                        // the first part is left out here, so "P.1.2.3" yields "1.2.3".
                        string[] splits = stringlist[i].Trim().Split(new Char[] { '.' });
                        if (splits.Length == 4)
                        {
                            return splits[1] + "." + splits[2] + "." +  splits[3];
                        }
                    }
                }
            }
            return "0.0.0";
        }

        /// <summary>
        /// Node "1" returns the first part of the same four-part "swversion" line, which is the
        /// value connection_checkCorrectDevice compares against its known versions; other nodes
        /// read parameter 0. Both paths return "0" rather than an empty string when nothing usable
        /// arrives.
        /// </summary>
        public string node_productVersionGet(string nodeNumber){

            if (nodeNumber != "1")
            {
                string productversion = node_paraGet(nodeNumber, "0");
                return productversion != "" ? productversion : "0";
            }

            List<string> stringlist = this.connection_sendCommandWithResponse("swversion");
            for (int i = 0; i < stringlist.Count; i++)
            {
                if (stringlist[i].Contains("."))
                {
                    string[] splits = stringlist[i].Trim().Split(new Char[] { '.' });
                    if (splits.Length == 4)
                    {
                        return splits[0];
                    }
                }
            }
            return "0";
        }

        /// <summary>
        /// For other nodes it sends "nodeinfo &lt;n&gt;" with a 200 ms pause between lines and
        /// accepts a line containing "serial" only if it has exactly two words, the second 12
        /// characters long and without '?', for example "Serial 0123456789AB". For node "1" it
        /// returns the first board_info value whose key contains "serial" and has no '?', with no
        /// length check. Otherwise it returns "0".
        /// </summary>
        public string node_serialGet(string nodeNumber)
        {
            if (nodeNumber != "1")
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("nodeinfo " + nodeNumber, false, null, 200);
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].ToLower().Contains("serial"))
                    {
                        string[] splits = stringlist[i].Trim().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((splits.Length == 2) && (splits[1].Length == 12) && (!splits[1].Contains("?")))
                        {
                            return splits[1];
                        }
                    }
                }

            }
            else
            {
                List<string[]> stringlist = this.board_info();
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i][0].ToLower().Contains("serial"))
                    {
                        if (!stringlist[i][1].Contains("?"))
                        {
                            return stringlist[i][1];
                        }
                    }
                }
            }

            return "0";
        }

        /// <summary>
        /// Sends "NodeParaGet &lt;node&gt; &lt;param&gt;" and returns the trimmed text between the
        /// first and second '&gt;' of the first line containing "--&gt;", so "P3 --&gt; 42" gives
        /// "42". It makes up to three attempts with a 1 s pause between them and returns "" when
        /// nothing matches; callers treat "" as missing.
        /// </summary>
        public string node_paraGet(string nodenummer,string parameter)
        {
            int retryCount = 2;
            
            while (true)
            {
                try
                {
                    List<string> stringlist = this.connection_sendCommandWithResponse("NodeParaGet " + nodenummer + " " + parameter);
                    for (int i = 0; i < stringlist.Count; i++)
                    {
                        if (stringlist[i].Contains("-->"))
                        {
                            string[] splits = stringlist[i].Split('>');
                            return splits[1].Trim();
                        }
                    }
                }
                catch (Exception) {}
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
                System.Threading.Thread.Sleep(1000);
            }
             return "";
        }

        /// <summary>
        /// Sends "nodeParaSet &lt;node&gt; &lt;param&gt; &lt;value&gt;" and waits for the done or
        /// failed reply.
        /// </summary>
        public bool node_paraSet(string nodenummer, string parameter, string value)
        {
            return this.commandSetList("nodeParaSet", parameter, value, nodenummer);
        }

        /// <summary>
        /// Lines containing '-' are split into a number and a name around the first dash, with the
        /// name ending at any second dash. The number must parse as an integer, so "03 - Speed"
        /// gives ["3", "Speed"]; up to three attempts are made.
        /// </summary>
        public List<string[]> node_paraList()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;

            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("NodeParaList");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains("-"))
                    {
                        try {
                            string[] splits = stringlist[i].Split('-');
                            String s0 = int.Parse(splits[0].Trim()).ToString();
                            String s1 = splits[1].Trim();
                            returnValue.Add(new String[] { s0, s1 });
                        }
                        catch (Exception) { }
                    }
                }
                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }

            return returnValue;
        }

        public List<string[]> node_configGet(string nodenummer)
        {
            return this.commandGetList("NodeConfigGet",  nodenummer);
        }
         public bool node_configSet(string nodenummer,string parameter, string value)
        {
            return this.commandSetList("nodeConfigSet",  parameter, value, nodenummer);
        }

         /// <summary>
         /// Like node_reset and node_saveData, node "1" maps to a board-level command and any other
         /// value to the node-addressed form; the echo-only results are not returned.
         /// </summary>
         public void node_loadDefaults(string nodenummer)
         {
             if (nodenummer == "1")
             {
                 this.connection_sendCommand("DataDefaults");

             }
             else
             {
                 this.connection_sendCommand("nodeLoadDefaults " + nodenummer);
             }
         }

        public void node_reset(string nodenummer)
         {
             if (nodenummer == "1")
             {
                 this.connection_sendCommand("Reset");

             }
             else
             {
                 this.connection_sendCommand("NodeReset " + nodenummer);
             }
         }

        public void node_saveData(string nodenummer)
        {
            if (nodenummer == "1")
            {
                this.connection_sendCommand("dataSave");

            }
            else
            {
                this.connection_sendCommand("NodeSaveData " + nodenummer);
            }
        }

        /// <summary>
        /// Wraps the association in installer mode: it enables the mode and waits for done or
        /// failed, pauses 2 s, sends "NodeSetAsso &lt;node&gt; &lt;toNode&gt;" and waits for its
        /// result, pauses 1 s, and then disables the mode. Only the association result is returned;
        /// the installer on and off results are ignored.
        /// </summary>
        public bool node_associationSet(string node, string toNode)
        {
             this.connection_sendCommand("InstallerSet 1", true);
             System.Threading.Thread.Sleep(2000);
             bool retVal = this.connection_sendCommand("NodeSetAsso " + node + " " + toNode, true);
            System.Threading.Thread.Sleep(1000);
            this.connection_sendCommand("InstallerSet 0", true);
            return retVal;
        }

        /// <summary>
        /// Uses the same installer-mode sequence as node_associationSet, with "NodeSetParent
        /// &lt;node&gt; &lt;toNode&gt;".
        /// </summary>
        public bool node_parentSet(string node, string toNode)
        {
            this.connection_sendCommand("InstallerSet 1", true);
            System.Threading.Thread.Sleep(2000);
            bool retVal = this.connection_sendCommand("NodeSetParent " + node + " " + toNode, true);
            System.Threading.Thread.Sleep(1000);
            this.connection_sendCommand("InstallerSet 0", true);
            return retVal;
        }

        public void node_showSet(string nodenummer, bool show)
        {
            if( show)
            {
                 this.connection_sendCommand("NodeShow " + nodenummer + " 1");
            }
            else
            {
                this.connection_sendCommand("NodeShow " + nodenummer + " 0");
            }
        }

        /// <summary>
        /// Values outside 0–100 go out as 255, so "150" or "-5" both send 255. A non-numeric value
        /// throws in int.Parse and returns false before anything is sent; the node number is passed
        /// through unchecked.
        /// </summary>
        public bool node_overruleSet(string nodenummer, string value)
        {
            try
            {
                if (int.Parse(value) > 100 || int.Parse(value) < 0)
                    value = "255";
                return this.connection_sendCommand("NodeSetOverrule " + nodenummer + " " + value);
            }
            // No nodenumber or value is wrong formated
            catch (Exception) { }

            // When we get here, the conversion has failed
            return false;
        }

        /// <summary>
        /// Returns [value, period, duty] from lines containing "pwm in": after a word containing
        /// "value", "period" or "duty", the next non-empty word that parses as an integer fills
        /// that field. For example "PWM in value 12 period 1000 duty 50" gives ["12", "1000",
        /// "50"]. Because "0" marks a missing field, a real zero repeats the command, up to three
        /// attempts, and fields keep values from earlier attempts.
        /// </summary>
        public string[] pwmIn_info()
        {
            string value = "0";
            string period = "0";
            string duty = "0";
            
            int retryCount = 2;
            while( true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("PwmInInfo");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].ToLower().Contains("pwm in"))
                    {
                        string[] splits = stringlist[i].Split(' ');
                        int startnumber = 0;
                        for (int j = 0; j < splits.Length; j++)
                        {
                            try
                            {
                                if (splits[j] != "")
                                {
                                    // The pending field is filled before the keyword checks run on
                                    // the same word. A word that fails to parse throws before
                                    // startnumber is reset, so the following word is tried for the
                                    // same field.
                                    switch (startnumber)
                                    {
                                        case 1:
                                            value = int.Parse(splits[j].Trim()).ToString();
                                            startnumber = 0;
                                            break;
                                        case 2:
                                            period = int.Parse(splits[j].Trim()).ToString();
                                            startnumber = 0;
                                            break;
                                        case 3:
                                            duty = int.Parse(splits[j].Trim()).ToString();
                                            startnumber = 0;
                                            break;
                                    }

                                    if (splits[j].ToLower().Contains("value"))
                                    {
                                        startnumber = 1;
                                    }

                                    if (splits[j].ToLower().Contains("period"))
                                    {
                                        startnumber = 2;
                                    }
                                    if (splits[j].ToLower().Contains("duty"))
                                    {
                                        startnumber = 3;
                                    }
                                }
                            }
                            catch (Exception) { }

                        }
                    }
                }

                if ((value != "0") && (period != "0") && (duty != "0"))
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }
            return new string[] { value, period, duty };
        }

        public void rf_enable(bool enable)
        {
            if (enable)
            {
                 this.connection_sendCommand("RfEnable 1");
            }
            else
            {
                 this.connection_sendCommand("RfEnable 0");
            }
        }

        /// <summary>
        /// Sends "SdcardInfo" once, without retries, and returns a first row [status, version,
        /// file, percentage] followed by one [node, version] row per node line. The first row is
        /// always present, with empty strings for anything not seen.
        /// </summary>
        public List<string[]> swUpload_sdCardInfo()
        {
            List<string[]> returnValue = new List<string[]>();
            
            List<string> stringlist = this.connection_sendCommandWithResponse("SdcardInfo");
            bool starter = false;

            string status = "";
            string file = "";
            string version = "";
            string percentage = "";

            List<string[]> nodelist = new List<string[]>();

            for (int i = 0; i < stringlist.Count; i++)
            {
                try
                {
                    // Lines are only interpreted after the first "status" line. After that, lines
                    // with '-' are node lines, "uploading" lines carry progress, and a "done" line
                    // ends the scan; lines that fail to parse are skipped.
                    if (starter)
                    {
                        if (stringlist[i].Contains('-'))
                        {
                            string nodeversiontemp = stringlist[i].Trim().Split(' ')[1];
                            string[] splitversion = nodeversiontemp.Split('.');
                            nodelist.Add(new string[] { int.Parse(splitversion[0].Trim()).ToString(), int.Parse(splitversion[1].Trim()).ToString() + '.' + int.Parse(splitversion[2].Trim()).ToString() + '.' + int.Parse(splitversion[3].Trim()).ToString()});
                        }
                        else if (stringlist[i].ToLower().Contains("uploading"))
                        {
                            // Progress fields come from fixed word positions 2, 5 and 7, so single
                            // spaces are required between words.
                            string[] splits = stringlist[i].Trim().Split(' ');
                            file = splits[2];
                            version = splits[5];
                            // The '%' is replaced by a space and trimmed away, so "45%" gives
                            // "45".
                            percentage = splits[7].Replace('%', ' ').Trim();
                        }
                        else if (stringlist[i].ToLower().Contains("done"))
                        {
                            break;
                        }
                        
                    }

                    if (stringlist[i].Contains("status"))
                    {
                        // The status is the text from the seventh character onward, lower-cased
                        // and trimmed; any later "status" line overwrites it.
                        status = stringlist[i].Substring(6).ToLower().Trim();
                        starter = true;
                    }
                }
                catch (Exception) { }
            }

            returnValue.Add(new string[] {status, version, file, percentage});
            returnValue.AddRange(nodelist);

            return returnValue;
        }

        public void swUpload_sdCardReset()
        {
            this.connection_sendCommand("SdCardReset");
        }

        /// <summary>
        /// Each line containing '#' becomes [text before the first '#', text between the first and
        /// second '#']; up to three attempts are made until one line is kept.
        /// </summary>
        public List<string[]> test_print()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;

            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("TestPrint");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains("#"))
                    {
                        try
                        {
                            string[] splits = stringlist[i].Split('#');
                            returnValue.Add(new String[] { splits[0].Trim(), splits[1].Trim() });
                        }
                        catch (Exception) { }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
            }
            
            return returnValue;
        }

        public void test_clear()
        {
            this.connection_sendCommand("TestClear");
        }
        
        public List<string[]> sensorCtrl_paraGet()
        {
            return this.commandGetList("SensorCtrlParaGet");
        }
        
        public bool sensorCtrl_paraSet(string parameter, string value)
        {
            return this.commandSetList("SensorCtrlParaSet", parameter, value);
        }

        /// <summary>
        /// Returns [index, value, unit] per line containing ':'. The index is the text inside the
        /// first parentheses, the value is everything before the first ':' or '[', and the unit is
        /// the text up to the next of those characters, so "A (55): 21 [C]" yields ["55", "A (55)",
        /// "21"]. A line without parentheses throws and is dropped; up to three attempts are made.
        /// </summary>
        public List<string[]> sensor_info()
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;

            while (true)
            {
                List<string> stringlist = this.connection_sendCommandWithResponse("SensorInfo");
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains(":"))
                    {
                        try {
                            string[] splits = stringlist[i].Split(new char[] { ':', '[' });
                            String value = splits[0].Trim();
                            String unit = splits[1].Trim();

                            //split string on "(" and ")" from e.g. HP_PRES (55): 
                            //sensornr 55 will be flipped to pos 2 so that in bmb datagrid its pos is the same 
                            //as in sensornr view 2013
                            string[] splits2 = stringlist[i].Split(new char[] { '(', ')' });
                            String resultIndex = splits2[1];
                            returnValue.Add(new String[] { resultIndex, value, unit });

                        }
                        catch (Exception) { }
                    }
                }
                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;

            }

            return returnValue;
        }

        public List<string[]> ventCool_paraGet()
        {
            return this.commandGetList("VentCoolParaGet");            
        }
        
        public bool ventCool_paraSet(string parameter, string value)
        {
            return this.commandSetList("VentCoolParaSet", parameter, value);
        }
        public List<string[]> ventCtrl_paraGet()
        {
            return this.commandGetList("VentCtrlParaGet");
        }
        
        public bool ventCtrl_paraSet(string parameter, string value)
        {
            return this.commandSetList("VentCtrlParaSet", parameter, value );
        }

        // private:
        private bool commandSetList(string command, string parameter, string value, string nodenummer = "-1" )
        {
            return connection_sendCommand(command + " " + (nodenummer == "-1" ? "" : nodenummer + " ") + parameter + " " + value, true);
        }
        
        /// <summary>
        /// Parses numbered parameter listings into [number, value, name]. The part before the first
        /// ':' or '[' is split on '.', its first piece is parsed as an integer and its second piece
        /// becomes the name, and the first word after the separator is the value. For example "03.
        /// Speed : 40 [%]" yields ["3", "40", "Speed"]. Lines without a '.' before the colon or
        /// with a non-numeric number are dropped, and a name containing '.' is cut there.
        /// </summary>
        private List<string[]> commandGetList(string command, string nodenummer = "-1")
        {
            List<string[]> returnValue = new List<string[]>();

            int retryCount = 2;

            while (true)
            {
                // The node, when given, is appended as " <node>", so ("NodeConfigGet", "4") sends
                // "NodeConfigGet 4".
                List<string> stringlist = this.connection_sendCommandWithResponse(command + (nodenummer == "-1" ? "" : " " + nodenummer));
                for (int i = 0; i < stringlist.Count; i++)
                {
                    if (stringlist[i].Contains(":"))
                    {
                        try {
                            string[] splits = stringlist[i].Split(new Char[] { ':', '[' });
                            string[] splits2 = splits[0].Split(new Char[] { '.' });
                            
                            string s0 = int.Parse( splits2[0].Trim()).ToString();
                            string s1 = splits2[1].Trim();
                            
                            string[] splits3 = splits[1].Trim().Split(new Char[] { ' ' });
                            string s2 = splits3[0];
                            returnValue.Add(new String[] { s0, s2, s1 });
                        }
                        catch (Exception) { }
                    }
                }

                if (returnValue.Count > 0)
                {
                    break;
                }
                if (retryCount == 0)
                {
                    break;
                }
                retryCount--;
                // Unlike most other retry loops, this one waits 1 s between its up to three
                // attempts.
                System.Threading.Thread.Sleep(1000);

            }

            return returnValue;
        }

    }
}
