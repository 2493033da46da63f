// Stand-in for NAppUpdate.Framework's UpdateManager (the library is not served by any registry).
// Written from FormNetworkTree's calls: it reads an update feed from the folder or address its
// source names, downloads the newer files into the temp folder, and copies them over the
// program's own files when the updates are applied.
//
// Feed (update.xml):  <Feed><File name="WeldaVo.exe" version="1.2.0.0" source="WeldaVo.exe" /></Feed>
// A file is an update when it is missing next to the program or its file version is lower than
// "version"; "source" is relative to the feed's location (or an absolute address).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml;
using NAppUpdate.Framework.Common;
using NAppUpdate.Framework.Sources;

namespace NAppUpdate.Framework
{
    public class UpdateConfiguration
    {
        public string TempFolder { get; set; } = Path.Combine(Path.GetTempPath(), "NAppUpdate");
        public string UpdateExecutableName { get; set; }
        public string UpdateProcessName { get; set; }
    }

    public class NAppUpdateException : Exception
    {
        public NAppUpdateException(string message, Exception inner = null) : base(message, inner) { }
    }

    public sealed class UpdateManager
    {
        public enum UpdateProcessState
        {
            NotChecked,
            Checked,
            Prepared,
            AfterRestart,
            AppliedSuccessfully,
        }

        /// <summary>Marks, in the temp folder, that the program was restarted by ApplyUpdates.</summary>
        private const string RestartMarker = "restarted";

        public static UpdateManager Instance { get; } = new UpdateManager();

        private readonly object sync = new object();
        private List<FeedFile> updates = new List<FeedFile>();
        private volatile bool aborted;

        private UpdateManager() { }

        public IUpdateSource UpdateSource { get; set; }
        public UpdateConfiguration Config { get; } = new UpdateConfiguration();
        public UpdateProcessState State { get; private set; } = UpdateProcessState.NotChecked;
        public bool IsWorking { get; private set; }
        public int UpdatesAvailable { get { lock (sync) return updates.Count; } }

        /// <summary>The folder whose files the updates replace: the running program's.</summary>
        private static string AppFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        public void ReinstateIfRestarted()
        {
            string marker = Path.Combine(Config.TempFolder, RestartMarker);
            if (File.Exists(marker))
            {
                File.Delete(marker);
                State = UpdateProcessState.AfterRestart;
            }
        }

        /// <summary>
        /// Reads the feed and keeps the files that are newer than the program's. A feed that is not
        /// a valid feed throws NAppUpdateException; a feed that can't be read throws what the
        /// transfer threw (WebException for an address, IOException for a folder).
        /// </summary>
        public void CheckForUpdates(IUpdateSource source)
        {
            UpdateSource = source;
            string feed = source.GetUpdatesFeed();
            List<FeedFile> found = new List<FeedFile>();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(feed);
                if (doc.DocumentElement == null || doc.DocumentElement.Name != "Feed")
                    throw new NAppUpdateException("The update feed has no <Feed> root.");
                foreach (XmlElement file in doc.DocumentElement.GetElementsByTagName("File"))
                {
                    FeedFile f = new FeedFile
                    {
                        Name = file.GetAttribute("name"),
                        Version = new Version(file.GetAttribute("version")),
                        Source = file.HasAttribute("source") ? file.GetAttribute("source") : file.GetAttribute("name"),
                    };
                    if (f.Name == "" || Path.IsPathRooted(f.Name) || f.Name.Contains(".."))
                        throw new NAppUpdateException("Bad file name in the update feed: " + f.Name);
                    if (IsNewer(f)) found.Add(f);
                }
            }
            catch (Exception e) when (e is XmlException || e is FormatException || e is ArgumentException)
            {
                throw new NAppUpdateException("The update feed can't be read: " + e.Message, e);
            }
            lock (sync) updates = found;
            State = UpdateProcessState.Checked;
        }

        private static bool IsNewer(FeedFile f)
        {
            string local = Path.Combine(AppFolder, f.Name);
            if (!File.Exists(local)) return true;
            string v = FileVersionInfo.GetVersionInfo(local).FileVersion;
            Version current;
            return !Version.TryParse(v, out current) || current < f.Version;
        }

        /// <summary>Downloads the updates into the temp folder on a worker thread.</summary>
        public void BeginPrepareUpdates(AsyncCallback callback, object state)
        {
            UpdateProcessAsyncResult result = new UpdateProcessAsyncResult(state);
            lock (sync)
            {
                if (IsWorking) throw new NAppUpdateException("The updates are already being prepared.");
                IsWorking = true;
                aborted = false;
            }
            Thread prepareThread = new Thread(() =>
            {
                try
                {
                    Directory.CreateDirectory(Config.TempFolder);
                    foreach (FeedFile f in updates)
                    {
                        if (aborted) throw new NAppUpdateException("Preparing the updates was aborted.");
                        string target = Path.Combine(Config.TempFolder, f.Name);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        UpdateSource.GetFile(f.Source, target);
                    }
                    State = UpdateProcessState.Prepared;
                }
                catch (Exception e)
                {
                    result.Error = e;
                }
                finally
                {
                    IsWorking = false;
                    result.Complete();
                }
                callback?.Invoke(result);
            });
            prepareThread.IsBackground = true;
            prepareThread.Start();
        }

        /// <summary>
        /// Stops a preparation that is running before its next file (IsWorking turns false when it
        /// has stopped); updates already prepared stay prepared.
        /// </summary>
        public void Abort()
        {
            aborted = true;
        }

        public void ApplyUpdates(bool relaunchApplication)
        {
            ApplyUpdates(relaunchApplication, false, false);
        }

        /// <summary>
        /// Copies the prepared files over the program's own; the file replaced is first renamed to
        /// "name.old" in the temp folder (a running program file can be renamed, not overwritten).
        /// With relaunchApplication the program is started again and this one ends.
        /// </summary>
        public void ApplyUpdates(bool relaunchApplication, bool updaterDoLogging, bool updaterShowConsole)
        {
            if (State != UpdateProcessState.Prepared)
                throw new NAppUpdateException("No updates have been prepared.");
            foreach (FeedFile f in updates)
            {
                string target = Path.Combine(AppFolder, f.Name);
                string backup = Path.Combine(Config.TempFolder, f.Name + ".old");
                if (updaterDoLogging) Trace.WriteLine("NAppUpdate: " + target + " <- " + f.Source + " (" + f.Version + ")");
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                if (File.Exists(target))
                {
                    if (File.Exists(backup)) File.Delete(backup);
                    File.Move(target, backup);
                }
                File.Copy(Path.Combine(Config.TempFolder, f.Name), target, true);
            }
            lock (sync) updates = new List<FeedFile>();
            State = UpdateProcessState.AppliedSuccessfully;

            if (relaunchApplication)
            {
                File.WriteAllText(Path.Combine(Config.TempFolder, RestartMarker), DateTime.Now.ToString("o"));
                string[] args = Environment.GetCommandLineArgs();
                Process.Start(new ProcessStartInfo(System.Reflection.Assembly.GetEntryAssembly().Location,
                    string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""), 1, args.Length - 1)));
                Environment.Exit(0);
            }
        }

        /// <summary>Removes the temp folder (downloads and backups), silently.</summary>
        public void CleanUp()
        {
            if (IsWorking) return;
            try
            {
                if (Directory.Exists(Config.TempFolder)) Directory.Delete(Config.TempFolder, true);
            }
            catch (Exception) { }
        }

        private class FeedFile
        {
            public string Name;
            public Version Version;
            public string Source;
        }
    }
}
