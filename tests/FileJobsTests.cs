/*
 * Tests opening, saving, closing and e-mailing network files by calling Main's own methods on a
 * dedicated STA thread that RunMain starts, then checking the Network singleton's components, file
 * information and version afterwards. Results are copied out of each script into locals and
 * asserted only once RunMain has returned and Main is disposed. Snapshot turns the component
 * dictionary into one JSON string, so two networks compare with a single Equal. The Network
 * collection keeps these tests from running in parallel with others that share Network.Instance,
 * and the finally blocks disconnect the driver and empty the components so the next test starts
 * clean.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WeldaVo.Components;
using WeldaVo.GUI;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Jobs N19-N22: save / save as, open (.dnt v4 and v1, .dva, .dntj; a bad file is
    /// refused), close file and e-mail, through Main's own methods on a UI thread of their own,
    /// and the .dntj round trip through Network.
    /// </summary>
    [Collection("Network")]
    public class FileJobsTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance; xUnit builds a new instance for every test, so each
        /// test gets its own folder, which Dispose removes with everything written into it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "filejobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The .dva file copied next to the test assembly under data/files; several tests pass it
        /// on Main's command line so Main opens a network without a device.
        /// </summary>
        private static readonly string Dva = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "files", "network.dva");

        /// <summary>
        /// Runs before each test, so every path built from folder can be written to.
        /// </summary>
        public FileJobsTests()
        {
            Directory.CreateDirectory(folder);
        }

        /// <summary>
        /// Recursive delete. The e-mail attachment is saved under the application data folder
        /// instead, so that test deletes it itself.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SaveThenOpen_GivesTheSameNetworkWithItsLocationsAndProjectInformation()
        {
            // The device is described by network-ventilation.json for the whole save and reopen,
            // including the disconnect in the finally.
            using (new DeviceStandIn("network-ventilation.json"))
            {
                // Filled inside the script on the UI thread and asserted after RunMain returns.
                string name = null, saved = null, reopened = null;
                Constants.FileInformation information = default(Constants.FileInformation);
                int version = 0;
                try
                {
                    // No file on the command line: Main connects to the device stand-in and scans.
                    RunMain(new string[0], (main, boxes) =>
                    {
                        // Pumps messages for up to 180 seconds until Main's initial load has read
                        // every component; false fails the test with that message.
                        Assert.True(Pump(() => Network.Instance.AllComponentsInitiallyLoaded, 180), "initial info update did not end");
                        // Cleared before the first snapshot, which must equal the one taken after
                        // reopening.
                        Network.Instance.RefreshThreadActive = false;
                        var project = Network.Instance.FileInformation;
                        project.reportReferenceId = "REF-7";
                        project.city = "Gent";
                        project.projectName = "Home";
                        Network.Instance.FileInformation = project;
                        // Node 2 gets a location that the saved snapshot must contain.
                        Network.Instance.Component(2).Location = "Kitchen";

                        // The name is built from the project information just set; the assertion
                        // below expects REF-7_Gent_ followed by two six-digit groups and .dnt.
                        name = main.createDefaultFileName();
                        saved = Snapshot(Network.Instance.Components);
                        main.saveNornetixNetworkToolFile(Path.Combine(folder, name));

                        // openNornetixNetworkToolFile takes its path from networkFilePath, so the
                        // path is set first.
                        main.networkFilePath = Path.Combine(folder, name);
                        main.openNornetixNetworkToolFile();
                        reopened = Snapshot(Network.Instance.Components);
                        information = Network.Instance.FileInformation;
                        version = main.FileVersion;
                        // No message box may have come up during save or open.
                        Assert.Empty(boxes.Texts);
                    });
                }
                finally
                {
                    // In finally, so a failing script still releases the driver before
                    // DeviceStandIn is disposed.
                    Disconnect();
                }

                Assert.Matches(@"^REF-7_Gent_\d{6}-\d{6}\.dnt$", name);
                Assert.Equal(4, version);
                Assert.Contains("\"Location\":\"Kitchen\"", saved);
                Assert.Contains("NodeConfig.NodeConfigAutomaticMinimum=10", saved);
                // The location and every setting survive the round trip unchanged.
                Assert.Equal(saved, reopened);
                Assert.Equal("Home", information.projectName);
                Assert.Equal("REF-7", information.reportReferenceId);
                // dntVersion is filled by the save itself; only its ending is checked.
                Assert.EndsWith("(DNT/Windows)", information.dntVersion);
            }
        }

        [Fact]
        public void EachFileVersionOpens_DvaFromTheCommandLine_OlderV1Dnt_AndDntj()
        {
            // A v1 file written with BinaryFormatter the way older saves were, holding two nodes.
            string v1 = Path.Combine(folder, "older.dnt");
            WriteV1File(v1);
            string dntj = Path.Combine(folder, "network.dntj");
            var opened = new List<Tuple<int, string, string>>();
            var locations = new List<string>();
            // Main opens the .dva from its command line; the script then reopens from
            // networkFilePath twice, recording version, node list and one information field each
            // time.
            RunMain(new[] { Dva }, (main, boxes) =>
            {
                opened.Add(Tuple.Create(main.FileVersion, Nodes(), Network.Instance.FileInformation.reportReferenceId));
                locations.Add(Network.Instance.Component(2).Location);
                // What the cloud upload writes (UploadDntToCloud), from the network just opened.
                var dntFile = Network.Instance.ConvertNetworkToJsonDntFile();
                dntFile.Metadata = new DorvoVan.Metadata { ApplicationVersion = "1.2.3.4", Application = "Nornetix Network Tool", Platform = "Windows", Captured = DateTimeOffset.Now };
                File.WriteAllText(dntj, JsonConvert.SerializeObject(dntFile));

                main.networkFilePath = v1;
                main.openNornetixNetworkToolFile();
                opened.Add(Tuple.Create(main.FileVersion, Nodes(), Network.Instance.FileInformation.reportReferenceId));
                locations.Add(Network.Instance.Component(2).Location);

                main.networkFilePath = dntj;
                main.openNornetixNetworkToolFile();
                opened.Add(Tuple.Create(main.FileVersion, Nodes(), Network.Instance.FileInformation.dntVersion));
                Assert.Empty(boxes.Texts);
            });

            // Trace: the .dva reports version 5 with three nodes and reference EPB-42; the v1 file
            // reports 1 with only its two rows and no reference; the .dntj reports 6 with the
            // .dva's node list. Locations come from the .dva's node 2 (Kitchen) and the v1
            // identity row (Hall).
            Assert.Equal(Tuple.Create(5, "1 box PC1605600421|2 vlv VA1203500077|3 uc UC1203000311", "EPB-42"), opened[0]);
            Assert.Equal(Tuple.Create(1, "1 box PC1605600421|2 vlv VA1203500077", (string)null), opened[1]);
            Assert.Equal(Tuple.Create(6, opened[0].Item2, "1.2.3.4 (Nornetix Network Tool/Windows)"), opened[2]);
            Assert.Equal(new[] { "Kitchen", "Hall" }, locations);
        }

        [Fact]
        public void AFileOfNoKnownVersionIsRefused()
        {
            // Text content with a .dnt extension, so the extension alone does not get it opened.
            string bad = Path.Combine(folder, "notes.dnt");
            File.WriteAllText(bad, "not a network");
            string status = null;
            List<string> texts = null;
            RunMain(new[] { bad }, (main, boxes) =>
            {
                status = Status(main);
                texts = boxes.Texts.ToList();
            });

            // Exactly one message box, whose text starts with the refusal.
            Assert.StartsWith("Only DNT-files can be opened.", texts.Single());
            Assert.Equal("Open file failed!", status);
        }

        [Fact]
        public void CloseFileReturnsToTheNoConnectionView()
        {
            List<string> before = null, after = null;
            string status = null;
            RunMain(new[] { Dva }, (main, boxes) =>
            {
                before = Views(main);
                // The private click handler is invoked by reflection with null sender and
                // arguments, as if the menu button were pressed.
                typeof(Main).GetMethod("barButtonItemCloseFile_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
                after = Views(main);
                status = Status(main);
                Assert.Null(Network.Instance.Components);
                // Closing leaves no components and an empty path, so no later save or reopen
                // points at the closed file.
                Assert.Equal("", main.networkFilePath);
            });

            Assert.Contains(nameof(UserControlChildTree), before);
            // Afterwards the no-connection view is the only visible UserControlBase.
            Assert.Equal(new[] { nameof(UserControlChildNoConnection) }, after);
            Assert.Equal("File closed", status);
        }

        [Fact]
        public void EmailSavesTheDntUnderTheApplicationDataFolderAndHandsItToTheMailProgram()
        {
            // Kept in the temp folder so Dispose removes it.
            string record = Path.Combine(folder, "mail.jsonl");
            string path = Environment.GetEnvironmentVariable("PATH");
            string mailFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nornetix Network Tool", "E-mail files");
            JObject message = null;
            try
            {
                // The repository's stubs/mail folder goes first on PATH so its mail program is
                // found before any other, and XDG_EMAIL_RECORD names the file it writes the
                // message into, one JSON object per line.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(RepositoryFolder(), "stubs", "mail") + Path.PathSeparator + path);
                Environment.SetEnvironmentVariable("XDG_EMAIL_RECORD", record);
                RunMain(new[] { Dva }, (main, boxes) =>
                {
                    main.emailNornetixNetworkToolFile();
                    Assert.Empty(boxes.Texts);
                });
                // Single: one line means exactly one message was handed over.
                message = JObject.Parse(File.ReadAllLines(record).Single());
            }
            finally
            {
                // Restored in finally so a failed run leaves no PATH change for later tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("XDG_EMAIL_RECORD", null);
            }

            // The first attachment's path; the file named there must exist for the assertions
            // below.
            string attachment = (string)message["attach"][0]["path"];
            try
            {
                Assert.Equal(mailFolder, Path.GetDirectoryName(attachment));
                Assert.Matches(@"^EPB-42_Gent_\d{6}-\d{6}\.dnt$", Path.GetFileName(attachment));
                Assert.Equal("EPB-42 - Nornetix Network Tool: " + Path.GetFileName(attachment), (string)message["subject"]);
                Assert.Equal("REPORT AUTHOR: J. Smit (Air BV)\n\n", (string)message["body"]);
                // The attachment is a .dnt v4 of the network.
                using (Stream stream = File.OpenRead(attachment))
                {
                    // Read back as SaveObjectV4 with BinaryFormatter, proving the attachment is a
                    // v4 save and not some other format.
                    var file = (SaveObjectV4)new BinaryFormatter().Deserialize(stream);
                    Assert.Equal(new[] { 1, 2, 3 }, file.components.Keys);
                }
            }
            finally
            {
                // In finally, because this file sits outside the per-test folder.
                File.Delete(attachment);
            }
        }

        [Fact]
        public void JsonDntFileReadsBackAsTheNetworkItWasWrittenFrom()
        {
            string written, read;
            DorvoVan.DntFile dntFile;
            using (new DeviceStandIn("network-ventilation.json"))
            {
                try
                {
                    // Connect and scan, then read user settings and sensors of every component, so
                    // the snapshot below holds real values and not defaults.
                    Assert.True(Network.Instance.ConnectToDriver());
                    Network.Instance.InitialScanNetwork();
                    foreach (InterfaceComponentsV2 component in Network.Instance.Components.Values)
                    {
                        component.refreshUserSettings();
                        component.refreshSensors();
                    }
                    // The box's IO board gave no product version: the rest of the box and the nodes are still written.
                    ((ComponentBase)Network.Instance.Component(1)).SetBmbIoInfo(new Dictionary<Constants.Setting, string>
                        { { Constants.Setting.IoBoardInfoSoftwareVersion, "4" }, { Constants.Setting.IoBoardInfoSoftwareRevision, "2" }, { Constants.Setting.IoBoardInfoSoftwareTest, "0" } });
                    // fromJson limits the snapshot to what the .dntj format can hold, so a
                    // lossless round trip compares equal.
                    written = Snapshot(Network.Instance.Components, fromJson: true);
                    string json = JsonConvert.SerializeObject(Network.Instance.ConvertNetworkToJsonDntFile());
                    dntFile = JsonConvert.DeserializeObject<DorvoVan.DntFile>(json);
                    // Replaces the network's components with those read from the file; the second
                    // snapshot is of the network as read back.
                    Assert.True(Network.Instance.ConvertFromV6JsonFile(dntFile));
                    read = Snapshot(Network.Instance.Components, fromJson: true);
                }
                finally
                {
                    Disconnect();
                }
            }

            // The writer's node states and network types (one RF node) are in the file.
            Assert.Equal(new[] { "Wired", "Wired", "Wireless", "Virtual" }, dntFile.InfoNodes.Nodes.Select(n => n.General.NetworkType?.Val.ToString()));
            // Every node has a ventilation state in the file.
            Assert.All(dntFile.InfoNodes.Nodes, n => Assert.NotNull(n.Ventilation.State));
            Assert.Contains("NightBoost.NightBoostStartMonth=5", written);
            Assert.Equal(written, read);
        }

        /// <summary>
        /// A .dnt as the older version saves it (FormNetworkTree): SaveObject with its network
        /// rows and ClassComponents, BinaryFormatter.
        /// </summary>
        private static void WriteV1File(string path)
        {
            // The network rows as the older version kept them; the first three fields are node
            // number, node number and type, seen again in Nodes as "1 box" and "2 vlv".
            var rows = new List<string[]>
            {
                new[] { "1", "1", "box", "0", "10", "0", "0", "auto", "auto", "0", "0", "0", "0", "0", "255", "400", "0", "1", "0", "" },
                new[] { "2", "2", "vlv", "0", "10", "1", "1", "auto", "man1", "0", "0", "0", "0", "0", "255", "50", "0", "1.2", "21.5", "" },
            };
            var components = new List<ClassComponentsInterface>();
            string[][] identity = { new[] { "16056", "2.4.1", "PC1605600421", "Technical room" }, new[] { "12035", "1.3.0", "VA1203500077", "Hall" } };
            for (int i = 0; i < rows.Count; i++)
            {
                var component = new ClassComponentsUnknown();
                // The null is cast so the call binds to the overload taking a ModuleDriver_2013;
                // no driver is needed for a file.
                component.setupComponent((ModuleDriver_2013)null, rows[i]);
                // Parameters come from the row before the identity setters run.
                component.refreshParams(false);
                component.setProductVersion(identity[i][0]);
                component.setSoftwareVersion(identity[i][1]);
                component.setProductSerial(identity[i][2]);
                component.setLocation(identity[i][3]);
                components.Add(component);
            }
            // The kind of master and the service flag are written alongside the rows and
            // components, as in an older save.
            using (Stream stream = File.Create(path))
                new BinaryFormatter().Serialize(stream, new SaveObject { components = components, networkList = rows, kindOfMaster = "box", serviceChecked = false });
        }

        private static string Nodes()
        {
            // One entry per component in key order: number, type from the network row, and serial,
            // joined by "|", e.g. "1 box PC1605600421|2 vlv VA1203500077".
            return string.Join("|", Network.Instance.Components.Values.Select(c => c.Nodenumber + " " + c.nodeNetworkRow.type + " " + c.ProductSerial));
        }

        /// <summary>
        /// The network as the user sees it: per node its identity, location, sensors and settings.
        /// For the .dntj, only what that format holds: no location, node sensors in whole units.
        /// </summary>
        private static string Snapshot(SortedDictionary<int, InterfaceComponentsV2> components, bool fromJson = false)
        {
            // Sensors and settings are sorted so that dictionary order cannot make two equal
            // networks compare unequal. With fromJson the location is null, sensors are filtered
            // by Written, sensor values of every node but 1 are truncated to whole units (21.7
            // gives 21), and settings are limited to JsonSettings.
            return JsonConvert.SerializeObject(components.Values.Select(c => new
            {
                c.Nodenumber,
                Type = c.Type.ToString(),
                c.ProductVersion,
                c.SoftwareVersion,
                c.ProductSerial,
                Location = fromJson ? null : c.Location,
                c.NetworkAddress,
                Communication = c.Communication.ToString(),
                Sensors = c.SensorValues.Where(s => !fromJson || Written(c, s.Key)).OrderBy(s => s.Key)
                    .Select(s => s.Key + "=" + (fromJson && c.Nodenumber != 1 ? Math.Truncate(s.Value) : s.Value)),
                Settings = c.UserSettings
                    .SelectMany(g => g.Value.Values.Where(r => !fromJson || JsonSettings.Contains(r.setting)).Select(r => g.Key + "." + r.setting + "=" + r.value)).OrderBy(x => x),
            }));
        }

        /// <summary>
        /// CO2, RH and Temperature count for any node; the four box temperatures only for node 1,
        /// the box.
        /// </summary>
        private static bool Written(InterfaceComponentsV2 component, Constants.SensorType sensor)
        {
            var node = new[] { Constants.SensorType.CO2, Constants.SensorType.RH, Constants.SensorType.Temperature };
            var box = new[] { Constants.SensorType.TemperatureODA, Constants.SensorType.TemperatureSUP, Constants.SensorType.TemperatureETA, Constants.SensorType.TemperatureEHA };
            return node.Contains(sensor) || (component.Nodenumber == 1 && box.Contains(sensor));
        }

        /// <summary>
        /// The settings that survive a .dntj round trip; each group's rows are kept only if their
        /// setting is listed here.
        /// </summary>
        private static readonly Constants.Setting[] JsonSettings =
        {
            Constants.Setting.NodeConfigAutomaticMinimum, Constants.Setting.NodeConfigAutomaticMaximum, Constants.Setting.NodeConfigMaximumFlow,
            Constants.Setting.NodeConfigTemperatureDependent, Constants.Setting.NodeConfigSensorVisualisationLevel,
            Constants.Setting.NodeConfigManualButton1, Constants.Setting.NodeConfigManualButton2, Constants.Setting.NodeConfigManualButton3, Constants.Setting.NodeConfigManualTime,
            Constants.Setting.VentCtrlBalanceTreshold, Constants.Setting.VentCtrlTemperatureDependend, Constants.Setting.VentCtrlTemperatureLow, Constants.Setting.VentCtrlTemperatureHigh,
            Constants.Setting.FanCalibrationOnManual2Active, Constants.Setting.FanGroundBoundActive, Constants.Setting.FanGroundBoundHeadCount, Constants.Setting.FanQoutMax,
            Constants.Setting.VentCoolActiveOnMonday, Constants.Setting.VentCoolStartTime, Constants.Setting.VentCoolStopTime, Constants.Setting.VentCoolMode, Constants.Setting.VentCoolMaxWindSpeed,
            Constants.Setting.NightBoostStartMonth, Constants.Setting.NightBoostStopMonth,
        };

        /// <summary>
        /// Visible views in depth-first order, by type name.
        /// </summary>
        private static List<string> Views(Main main)
        {
            return Descendants(main).OfType<UserControlBase>().Where(c => c.Visible).Select(c => c.GetType().Name).ToList();
        }

        private static string Status(Main main)
        {
            // The status bar item is private, so it is read by reflection; its caption is the last
            // status Main set.
            return ((DevExpress.XtraBars.BarStaticItem)typeof(Main).GetField("barStaticItemStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Caption;
        }

        /// <summary>
        /// Pre-order recursion: each child is yielded before its own children, all the way down.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Polls every 100 ms, up to 300 times (30 seconds), until the driver reports it is no
        /// longer connected; it returns either way.
        /// </summary>
        private static void Disconnect()
        {
            Network.Instance.DisconnectDriver();
            for (int i = 0; i < 300 && Network.Instance.DriverConnected; i++)
                Thread.Sleep(100);
        }

        /// <summary>
        /// The script runs on the UI thread, so waiting must keep handling messages; DoEvents does
        /// that between 50 ms sleeps. True as soon as until holds, false once the time has passed.
        /// </summary>
        private static bool Pump(Func<bool> until, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(seconds))
                    return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// Notes the text of every message box that comes up and closes it.
        /// </summary>
        private sealed class MessageBoxes : IDisposable
        {
            /// <summary>
            /// Texts in the order the boxes were seen.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the thread that created it, including inside the
            /// modal loop of an open message box, so it can close boxes that block the script.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public MessageBoxes()
            {
                timer.Tick += (s, e) =>
                {
                    // Copied with ToList before closing, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The message text field if the form has one, otherwise its title.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the tick so no more boxes are closed.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Opens Main with the command line on a UI thread of its own, runs the script, and closes it
        /// without the upload question; the network is left without components.
        /// </summary>
        private static void RunMain(string[] args, Action<Main, MessageBoxes> script)
        {
            // Holds any exception from the UI thread, including failed assertions in the script,
            // so it can be rethrown on the test thread.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var boxes = new MessageBoxes())
                    {
                        // A fixed test user.
                        Main main = new Main(args, new WeldeRa.BusinessObjects.User.User { firstName = "Ines", lastName = "Test", emailAddress = "ines@example.test" }, false);
                        try
                        {
                            main.Show();
                            Application.DoEvents();
                            script(main, boxes);
                        }
                        finally
                        {
                            // IsUploaded is true only while Main is disposed, so closing does not
                            // ask about uploading, then set back to false for the next test.
                            Network.Instance.IsUploaded = true;
                            main.Dispose();
                            Network.Instance.IsUploaded = false;
                            // An empty dictionary, not null, as the starting state for the next
                            // test.
                            Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
                            Main.Service = false;
                        }
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            // Windows Forms needs a single-threaded apartment; as a background thread it cannot
            // keep the test process alive if it hangs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Waits up to four minutes; a Main that never closes fails the test with a timeout.
            if (!thread.Join(TimeSpan.FromMinutes(4)))
                throw new TimeoutException("Main did not close");
            // Wrapped so the original failure stays as the inner exception.
            if (error != null)
                throw new InvalidOperationException("UI thread failed", error);
        }

        /// <summary>
        /// Walks up from the test assembly's folder until a parent contains stubs/mail.
        /// </summary>
        private static string RepositoryFolder()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "mail")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }
}
