// Stand-in for SetupDiWrap from the maker's NornetixUtils library (not available). The original
// asked Windows' SetupAPI for the serial ports whose device friendly name starts with a prefix.
// This one reads the names of the entries in /dev/serial/by-id (or the folder named by the
// environment variable NORNETIX_SERIAL_BY_ID), as udev names USB serial devices there, e.g.
// "usb-Silicon_Labs_CP210x_USB_to_UART_Bridge_Controller_0001-if00-port0". An entry matches when,
// without its leading "usb-", it starts with the prefix with its spaces written as underscores.
// The full path of each matching entry is returned; SerialPort opens it like a COM port name.
using System;
using System.Collections.Generic;
using System.IO;

namespace NornetixUtils
{
    public static class SetupDiWrap
    {
        public const string FolderVariable = "NORNETIX_SERIAL_BY_ID";
        public const string DefaultFolder = "/dev/serial/by-id";

        public static List<string> ComPortNameFromFriendlyNamePrefix(string prefix)
        {
            List<string> ports = new List<string>();
            string folder = Environment.GetEnvironmentVariable(FolderVariable);
            if (string.IsNullOrEmpty(folder))
                folder = DefaultFolder;
            if (string.IsNullOrEmpty(prefix) || !Directory.Exists(folder))
                return ports;

            string wanted = prefix.Replace(' ', '_');
            string[] entries = Directory.GetFileSystemEntries(folder);
            Array.Sort(entries, StringComparer.Ordinal);
            foreach (string entry in entries)
            {
                string name = Path.GetFileName(entry);
                if (name.StartsWith("usb-", StringComparison.OrdinalIgnoreCase))
                    name = name.Substring(4);
                if (name.Replace(' ', '_').StartsWith(wanted, StringComparison.OrdinalIgnoreCase))
                    ports.Add(entry);
            }
            return ports;
        }
    }
}
