/*
 * Collects attachment paths and then opens a new mail message through one of two routes chosen by
 * platform. Paths added through AddAttachment are kept in a list that nothing in the class
 * empties, so every later SendMailPopup call attaches them again. On Windows, each path is written
 * into an unmanaged array of MapiFileDesc, MapiMessage points to that array, and the memory is
 * released in a finally block. Elsewhere, an xdg-email command line is built from quoted arguments
 * and the call waits for the process to end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace WeldeRa.Utility
{
    /// <summary>
    /// Opens the user's mail program with a new message that holds a subject, a body and
    /// attachments (Main.emailNornetixNetworkToolFile), through the system's mail handler: Simple
    /// MAPI on Windows, xdg-email elsewhere. The user checks and sends the message.
    /// </summary>
    public class MailTo
    {
        private readonly List<string> attachments = new List<string>();

        public void AddAttachment(string path)
        {
            // The path is made absolute now, against the current directory at this moment, so a
            // later change of directory does not change which file is attached.
            attachments.Add(Path.GetFullPath(path));
        }

        /// <summary>
        /// Opens the new message; throws when the mail handler cannot be started or refuses.
        /// </summary>
        public void SendMailPopup(string subject, string body)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SendWithMapi(subject, body);
            }
            else
            {
                SendWithXdgEmail(subject, body);
            }
        }

        private void SendWithXdgEmail(string subject, string body)
        {
            // Each value goes through Quote, so a subject a"b is passed as "a\"b" and spaces stay
            // inside one argument.
            StringBuilder arguments = new StringBuilder("--utf8 --subject " + Quote(subject) + " --body " + Quote(body));
            foreach (string attachment in attachments)
            {
                arguments.Append(" --attach " + Quote(attachment));
            }
            ProcessStartInfo startInfo = new ProcessStartInfo("xdg-email", arguments.ToString()) { UseShellExecute = false };
            // If xdg-email runs longer than 10 s, WaitForExit returns false, the exit code is
            // never read and the method returns without error.
            using (Process process = Process.Start(startInfo))
            {
                // xdg-email hands the message to the mail program and ends; an exit code other than
                // 0 means it found none or the program refused.
                if (process.WaitForExit(10000) && process.ExitCode != 0)
                {
                    throw new InvalidOperationException("xdg-email ended with exit code " + process.ExitCode + ".");
                }
            }
        }

        /// <summary>
        /// Quotes one argument of the command line: in double quotes, with backslash and double
        /// quote escaped.
        /// </summary>
        private static string Quote(string argument)
        {
            // A null argument becomes an empty quoted string; for example, C:\x becomes "C:\\x".
            return "\"" + (argument ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        #region Simple MAPI (Windows)

        /// <summary>
        /// Combined at the call, these flags let the mail client ask for a logon and show the
        /// message for editing instead of sending it at once.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x1;
        private const int MAPI_DIALOG = 0x8;
        private const int SUCCESS_SUCCESS = 0;
        /// <summary>
        /// Closing the dialog without sending returns this code, and the check below does not treat
        /// it as an error.
        /// </summary>
        private const int MAPI_USER_ABORT = 1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            /// <summary>
            /// A position of -1 tells MAPI not to place the attachment at a point inside the body
            /// text.
            /// </summary>
            public int position = -1;
            public string path;
            public string name;
            public IntPtr type;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        private void SendWithMapi(string subject, string body)
        {
            int size = Marshal.SizeOf(typeof(MapiFileDesc));
            // Descriptors lie back to back in one block, with element i at files + i * size; with
            // no attachments, no block is allocated and fileCount stays 0.
            IntPtr files = attachments.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(size * attachments.Count);
            try
            {
                for (int i = 0; i < attachments.Count; i++)
                {
                    MapiFileDesc file = new MapiFileDesc { path = attachments[i], name = Path.GetFileName(attachments[i]) };
                    // fDeleteOld is false because the block is freshly allocated and holds no
                    // earlier structure to free.
                    Marshal.StructureToPtr(file, new IntPtr(files.ToInt64() + i * size), false);
                }
                MapiMessage message = new MapiMessage { subject = subject, noteText = body, fileCount = attachments.Count, files = files };
                // Zero session and window handles mean no existing MAPI session and no parent
                // window.
                int result = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
                if (result != SUCCESS_SUCCESS && result != MAPI_USER_ABORT)
                {
                    throw new Win32Exception("MAPISendMail failed with error " + result + ".");
                }
            }
            finally
            {
                if (files != IntPtr.Zero)
                {
                    for (int i = 0; i < attachments.Count; i++)
                    {
                        // This frees the ANSI copies of path and name that StructureToPtr
                        // allocated, before the block itself is freed.
                        Marshal.DestroyStructure(new IntPtr(files.ToInt64() + i * size), typeof(MapiFileDesc));
                    }
                    Marshal.FreeHGlobal(files);
                }
            }
        }

        #endregion Simple MAPI (Windows)
    }
}
