using System;
using System.ComponentModel;
using System.Diagnostics;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Opens a web address or a document with the system's opener, as Process.Start(address) does on
    /// Windows (used by the help items in Main.RibbonHandlers.cs). Mono 6.6 to 6.12.0.1xx on Linux never passes the
    /// address on to xdg-open (mono/mono#19836) and throws instead, so there xdg-open is called here.
    /// Like Process.Start it throws when the address or file cannot be opened.
    /// </summary>
    internal static class ShellOpen
    {
        public static void Start(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                System.Diagnostics.Process.Start(target);
                return;
            }
            // File paths come with Windows separators.
            if (!target.Contains("://"))
            {
                target = target.Replace('\\', '/');
            }
            string argument = "\"" + target.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", argument) { UseShellExecute = false }))
            {
                // xdg-open hands the address to the browser or viewer and ends; an exit code other than
                // 0 means nothing could open it (2: the file does not exist).
                if (process.WaitForExit(10000) && process.ExitCode != 0)
                {
                    throw new Win32Exception("xdg-open ended with exit code " + process.ExitCode + ".");
                }
            }
        }
    }
}
