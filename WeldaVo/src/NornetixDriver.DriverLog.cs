using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Application name for the debug log file that will be created by this driver.
        /// The format of the log filename: "<name acronym>_<YYMMDD>_<day of the week>.log".
        /// E.g. "CDC_210523_Sunday.log"
        /// </summary>
        public string DriverLogApplicationName
        {
            set 
            {
                applicationName = value;
                // An empty name leaves all paths unchanged.
                if (applicationName != "")
                {
                    // Logs go under the user's Documents folder, in a folder named after the
                    // application.
                    mainLogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), applicationName);
                    subLogPath = Path.Combine(mainLogPath, "Logs");
                    nameAcronym = "";
                    // The acronym joins every run of capitals, e.g. "WeldaVo" gives "MR" and
                    // "ABCTool" gives "ABCT".
                    foreach (Match item in Regex.Matches(applicationName, "[A-Z]+"))
                    {
                        nameAcronym += item.Value;
                    }
                    logFilePath = Path.Combine(subLogPath, DriverLogFileName);
                }

                // Backup paths are built only if backupRootPath is already set when the name is
                // assigned.
                if (backupRootPath != "" && applicationName != "")
                {
                    backupPath = Path.Combine(backupRootPath, applicationName);
                    backupPathMachinename = Path.Combine(backupPath, Environment.MachineName);
                }
            }
            get { return applicationName; }
        }

        /// <summary>
        /// Subpath name under the "mainPath" with the logs and backup foldername, logPath will be set to the new subpath name.
        /// If not set subpath will only contain the logs folder, the logPath will be set to the logs folder.
        /// Is the "subPathName" empty or not set the logPath will be the same as the mainPath.
        /// </summary>
        public string DriverLogSubPathName
        {
            set
            {
                // Relative to mainLogPath, so set DriverLogApplicationName first. An empty value
                // makes the log folder mainLogPath itself.
                subLogPath = Path.Combine(mainLogPath, value);
                logFilePath = Path.Combine(subLogPath, DriverLogFileName);
            }
            get { return logFilePath; }
        }

        /// <summary>
        /// Filename for the log file that will be created with this driver.
        /// The format is: "<name acronym>_<YYMMDD>_<day of the week>.log".
        /// E.g. "CDC_210523_Sunday.log"
        /// </summary>
        public string DriverLogFileName
        {
            // Evaluated on each read, so the name follows the current day. DayOfWeek names are
            // English whatever the culture, and ClearWeekOldDebugFiles matches on them.
            get { return nameAcronym + "_" + DateTime.Now.ToString("yyMMdd") + "_" + DateTime.Now.DayOfWeek.ToString() + ".log"; }
        }

        /// <summary>
        /// Write debug message to debug log file.
        /// </summary>
        /// <param name="output"></param>
        private void DriverLog(string output)
        {
            string outputString = DateTime.Now.ToString() + " - " + output.Trim('\0');
            debugQueue.Enqueue(outputString);

            // Only one writer runs at a time; while it is busy, the message waits in the queue for
            // it.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker1_DoWork_Debug);
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Background worker used for saving the debug information.
        /// </summary>
        private void BackgroundWorker1_DoWork_Debug(object sender, DoWorkEventArgs e)
        {
            bool done = false;
            int retries = 0;
            // Recomputed on each run, so entries after midnight go to the new day's file.
            logFilePath = Path.Combine(subLogPath, DriverLogFileName);
            // Up to 10 attempts, 1 s apart, while the file is locked; other exceptions are not
            // caught here.
            while (!done && retries < 10)
            {
                try
                {
                    retries++;
                    if (!Directory.Exists(subLogPath))
                    {
                        Directory.CreateDirectory(subLogPath);
                    }
                    if (!File.Exists(logFilePath))
                    {
                        using (StreamWriter sw = File.CreateText(logFilePath))
                        {
                            while (debugQueue.TryDequeue(out string result))
                            {
                                sw.WriteLine(result);
                                CommandOutputEvent?.Invoke(result.Replace("\r", Environment.NewLine) + Environment.NewLine);
                            }
                        }
                    }
                    else
                    {
                        // FileShare.ReadWrite lets other instances keep the file open while this
                        // one appends.
                        using (FileStream fs = new FileStream(logFilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                        using (StreamWriter sw = new StreamWriter(fs))
                        {
                            while (debugQueue.TryDequeue(out string result))
                            {
                                sw.WriteLine(result);
                                CommandOutputEvent?.Invoke(result.Replace("\r", Environment.NewLine) + Environment.NewLine);
                            }
                        }
                    }
                    done = true;
                }
                catch (IOException)
                {
                    if (!done)
                    {
                        Thread.Sleep(1000); //Wait this may take a while (other instance is using the logfile)
                    }
                }
            }
        }

        /// <summary>
        /// Clears the old logfiles based on the weekday.
        /// </summary>
        public void ClearWeekOldDebugFiles()
        {
            if (subLogPath != "")
            {
                // A missing folder is created, and there is then nothing to clear.
                if (!Directory.Exists(subLogPath))
                {
                    Directory.CreateDirectory(subLogPath);
                    return;
                }
                string[] fileList = Directory.GetFiles(subLogPath);
                for (int i = 0; i < fileList.Length; i++)
                {
                    // Matches any file whose path holds today's weekday name, which is last week's
                    // file for this weekday, except the file now in use.
                    if (fileList[i].Contains(DateTime.Now.DayOfWeek.ToString()) && fileList[i] != logFilePath)
                    {
                        try
                        {
                            // GetFiles returns full paths, and Path.Combine returns a rooted
                            // second argument unchanged, so this deletes fileList[i].
                            File.Delete(Path.Combine(subLogPath, fileList[i]));
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
        }
    }
}
