/*
 * Unit tests of the driver's parsers and of Network's component construction and old-file
 * conversion, run without hardware. ScriptedDevice opens a pseudo-terminal and builds a SerialPort
 * stream on its slave end, then puts that port in the driver's private serial field. A background
 * thread answers each command line on the master end from tests/data/core/replies.txt. Driver
 * calls therefore run their normal write-then-parse path, and Received records every command for
 * assertions. CreateComponent is private and is invoked by reflection; the conversion test builds
 * objects of the older component classes, fills their private fields by reflection, and restores
 * Network.Instance.Components afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// The parsers the jobs rest on, fed through NornetixDriver with replies in the device's
    /// format (tests/data/core/replies.txt). In the "Network" collection, as they use the one
    /// Network.Instance: tests in other classes that use it should join the collection.
    /// </summary>
    [Collection("Network")]
    public class CoreTests
    {
        [Fact]
        public void NetworkTableGivesOneRowPerNode()
        {
            using (var device = new ScriptedDevice())
            {
                // Sends the network-table command and parses the scripted table; the keys are node
                // numbers.
                var rows = device.Driver.Netw_networkGet();

                Assert.Equal(new[] { 1, 2, 3 }, rows.Keys.OrderBy(k => k).ToArray());
                Assert.Equal("box", rows[1].type);
                Assert.Equal(Constants.Communication.Wired, rows[1].netw);
                Assert.Equal(Constants.Status.AutomaticMode, rows[1].stat);
                Assert.Equal(21.5, rows[1].temp);
                // Countdown arrives in seconds and is kept in minutes.
                Assert.Equal(Constants.Status.ManualMode2, rows[2].stat);
                Assert.Equal(15, rows[2].cntdwn);
                Assert.Equal(35, rows[2].dbt);
                Assert.Equal(1, rows[2].prnt);
                Assert.Equal(Constants.Communication.Rf, rows[3].netw);
                Assert.Equal(103, rows[3].addr);
                Assert.Equal(Constants.Status.PermanentManualMode1, rows[3].stat);
            }
        }

        [Fact]
        public void ParameterListIsMappedToSettingsWithTheirRanges()
        {
            using (var device = new ScriptedDevice())
            {
                // Reads node 2's parameter list, keyed by Setting; each entry holds its device
                // parameter id, its value and its range.
                var settings = device.Driver.Node_configGet(2);

                var automin = settings[Constants.Setting.NodeConfigAutomaticMinimum];
                Assert.Equal(0, automin.parameterId);
                Assert.Equal(10, automin.value);
                Assert.Equal(0, automin.min);
                Assert.Equal(100, automin.max);
                var capacity = settings[Constants.Setting.NodeConfigMaximumFlow];
                Assert.Equal(2, capacity.parameterId);
                Assert.Equal(50, capacity.value);
                // The range is compared as min, step and max in one assertion.
                Assert.Equal(new[] { 10, 5, 300 }, new[] { capacity.min, capacity.step, capacity.max });
                // A worded value is converted to the device's number.
                Assert.Equal(2, settings[Constants.Setting.NodeConfigSwitchSensorSwitchMode].value);
                Assert.Equal(15, settings[Constants.Setting.NodeConfigManualTime].value);
                // A label the tables don't know is left out instead of filed as Unknown.
                Assert.False(settings.ContainsKey(Constants.Setting.Unknown));
                // Five settings known to the tables remain once the unknown labels are dropped.
                Assert.Equal(5, settings.Count);
            }
        }

        [Fact]
        public void NodeParaGetReadsTheValueAfterTheArrow()
        {
            using (var device = new ScriptedDevice())
            {
                // The value 4 is taken after the arrow in the scripted reply to the command for
                // node 3, parameter 21.
                Assert.Equal(4, device.Driver.Node_paraGet(3, 21));
                // Another node's product version is its parameter 0; the box's comes from swversion.
                Assert.Equal(12035, device.Driver.Node_productVersionGet(2));
                Assert.Equal(16056, device.Driver.Node_productVersionGet());
                // Received holds each command without its CR LF, so the exact text shows that node
                // 2's product version was asked as parameter 0.
                Assert.Contains("NodeParaGet 2 0", device.Received);
            }
        }

        [Fact]
        public void CreateComponentPicksTheClassFromTheProductVersion()
        {
            using (var device = new ScriptedDevice())
            {
                // CreateComponent is a private instance method of Network, so it is found by
                // reflection and invoked on the one Network.Instance.
                MethodInfo create = typeof(Components.Network).GetMethod("CreateComponent", BindingFlags.NonPublic | BindingFlags.Instance);
                // make builds a wired network row for a node and type and passes it with a product
                // version, a software version, a serial and a final true; only node, type and
                // product version vary between calls.
                Func<int, string, int, InterfaceComponentsV2> make = (node, type, productVersion) => (InterfaceComponentsV2)create.Invoke(Components.Network.Instance,
                    new object[] { device.Driver, new Constants.NetworkRow { node = node, type = type, netw = Constants.Communication.Wired, stts = "-", tree = "1" }, productVersion, "1.2.3", "ABCDEF123456", true });

                // The two box product versions pick different box classes.
                Assert.IsType<Components.ComponentChildBmbConnect>(make(1, "box", 16056));
                Assert.IsType<Components.ComponentChildBmbEnergy>(make(1, "box", 19156));
                // A valve asks the box what it is (a Connect here, so not an Eco's ODA valve).
                var valve = make(2, "vlv", 12035);
                // The ValveSensorless type depends on the scripted box reply to the valve's query.
                Assert.IsType<Components.ComponentChildVcb>(valve);
                Assert.Equal(Constants.ComponentType.ValveSensorless, valve.Type);
                Assert.IsType<Components.ComponentChildUcb>(make(3, "uc", 12030));
                Assert.IsType<Components.ComponentChildAcb>(make(4, "act", 0x32E8));
                // Without a product version the type name decides.
                var controller = make(5, "ucco2", 0);
                Assert.IsType<Components.ComponentChildUcb>(controller);
                Assert.Equal(Constants.ComponentType.UserControllerCo2, controller.Type);
                // The Perilex controller has the user controller's ModBus rows.
                var perilex = (InterfaceComponentsV2)create.Invoke(Components.Network.Instance,
                    new object[] { device.Driver, new Constants.NetworkRow { node = 32, addr = 134, type = "uc", netw = Constants.Communication.Wired, stts = "-", tree = "1" }, 0, "1.2.3", "ABCDEF123456", true });
                Assert.IsType<Components.ComponentChildUcbPerilex>(perilex);
                // ModBusAddressList is indexed by address; the row at 320 must be a read-type row.
                Assert.Equal(Constants.ModBusParameter.ReadType, perilex.ModBusAddressList[320].readParameter);
                // Nothing matches (and no weather station is configured): an unknown component.
                Assert.IsType<ComponentChildUnknown>(make(6, "xyz", 0));
                // Shows that the weather station query was sent while the component type was being
                // decided.
                Assert.Contains("WeatherStationInfo", device.Received);
            }
        }

        [Fact]
        public void OldVersionComponentsAreConvertedToTheNewClasses()
        {
            // Indexes the assertions below rely on: 0 is the node, 1 the address, 2 the type and 8
            // the status word, such as man2.
            var networkList = new List<string[]>
            {
                // Rows of 20 entries hold temp and info at 18 and 19; shorter ones blnc at 18.
                new[] { "1", "1", "box", "1", "0", "0", "0", "-", "auto", "0", "20", "20", "-", "0", "255", "400", "0", "1", "21.5", "-" },
                new[] { "2", "3", "uc", "1", "0", "1", "1", "-", "man2", "15", "35", "40", "20", "0", "255", "50", "0", "1.2", "7" },
            };
            // Objects of the older classes are built by name, as ConvertFromOldV1File receives
            // them from an old file.
            var box = OldComponent("WeldaVo.ClassComponentsBmb", networkList[0], "12038", "Hall");
            // The unknown sensor label is expected to be dropped, leaving the single fan speed
            // value that Assert.Single checks.
            SetField(box, "sensorValues", new List<string[]> { new[] { "Fan speed (rpm)", "1200" }, new[] { "Unknown sensor", "5" } });
            var controller = OldComponent("WeldaVo.ClassComponentsUcb", networkList[1], "12030", "Kitchen");
            SetField(controller, "sensorValues", new List<string[]> { new[] { "CO2 (ppm)", "800" } });
            SetField(controller, "userSettings", new List<string[]> { new[] { "0", "Automatic minimum level (%)", "10" } });
            // The asserted result of this row is ErrorConnectionLost from the message text and
            // Error priority for the node's network status.
            SetField(controller, "errors", new List<string[]> { new[] { "3", "2", "", "Network connection lost! " } });

            // The conversion sets Components, so the previous value is kept here to be put back.
            var before = Components.Network.Instance.Components;
            Assert.True(Components.Network.Instance.ConvertFromOldV1File(networkList, new List<ClassComponentsInterface> { box, controller }));
            var converted = Components.Network.Instance.Components;
            // The one Network is left as it was found, for the tests that come after.
            Components.Network.Instance.Components = before;

            Assert.IsType<Components.ComponentChildBmb>(converted[1]);
            Assert.Equal("Hall", converted[1].Location);
            Assert.Equal(Constants.Status.AutomaticMode, converted[1].nodeNetworkRow.stat);
            // The label "Fan speed (rpm)" maps to FanspeedFiltered, with its text value 1200
            // parsed to a number.
            Assert.Equal(1200, converted[1].SensorValues[Constants.SensorType.FanspeedFiltered]);
            Assert.Single(converted[1].SensorValues);

            var uc = converted[2];
            Assert.IsType<Components.ComponentChildUcb>(uc);
            Assert.Equal(12030, uc.ProductVersion);
            // Address and blnc come from the 19-entry row: index 1 gives 3 and index 18 gives 7.
            Assert.Equal(3, uc.nodeNetworkRow.addr);
            Assert.Equal(7, uc.nodeNetworkRow.blnc);
            Assert.Equal(Constants.Status.ManualMode2, uc.nodeNetworkRow.stat);
            Assert.Equal(800, uc.SensorValues[Constants.SensorType.CO2]);
            // A user-setting row of id, label and value is filed under NodeConfig by its label and
            // keeps the value 10.
            Assert.Equal(10, uc.UserSettings[Constants.SettingType.NodeConfig][Constants.Setting.NodeConfigAutomaticMinimum].value);
            Assert.Equal(Constants.ErrorType.ErrorConnectionLost, uc.Errors.Single().error);
            Assert.Equal(Constants.ErrorPriority.Error, uc.NetworkStatus);
        }

        /// <summary>An older version's component as its file holds it: the fields it saved.</summary>
        private static ClassComponentsInterface OldComponent(string className, string[] networkRow, string productVersion, string location)
        {
            // The class is looked up by name in the assembly that holds ClassComponentsInterface;
            // the true argument allows a non-public constructor.
            var component = (ClassComponentsInterface)Activator.CreateInstance(typeof(ClassComponentsInterface).Assembly.GetType(className), true);
            SetField(component, "nodeNetworkRow", networkRow);
            SetField(component, "productVersion", productVersion);
            SetField(component, "softwareVersion", "1.2.3");
            SetField(component, "productSerial", "ABCDEF123456");
            SetField(component, "location", location);
            // Every list field gets an empty list; the tests then replace the ones they fill.
            foreach (var list in new[] { "sensorValues", "userSettings", "serviceSettings", "errors", "fanCalib", "fanPerform" })
                SetField(component, list, new List<string[]>());
            return component;
        }

        private static void SetField(object target, string name, object value)
        {
            // Fields are looked up on ClassComponentsBase, so each name must be a non-public
            // instance field declared there; an unknown name makes GetField return null and
            // SetValue throw NullReferenceException.
            typeof(ClassComponentsBase).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>
        /// The device end of a pseudo-terminal whose other end is the driver's serial port. Mono's
        /// SerialPort.Open() sets modem lines that a pty lacks, so the port's stream is made on the
        /// pty directly (Mono's own SerialPortStream, given the descriptor). Each command line
        /// received is answered as the box does: the echo, then the reply lines from replies.txt,
        /// or "unknown cmd".
        /// </summary>
        internal sealed class ScriptedDevice : IDisposable
        {
            /// <summary>
            /// The driver whose serial port the constructor replaces; tests call its methods
            /// directly.
            /// </summary>
            public readonly NornetixDriver Driver = new NornetixDriver();
            /// <summary>
            /// Command lines in arrival order, without CR LF; the answering thread adds them under
            /// a lock.
            /// </summary>
            public readonly List<string> Received = new List<string>();
            /// <summary>
            /// The relative path resolves against the current directory, which must be the test
            /// output folder.
            /// </summary>
            private readonly Dictionary<string, string> replies = ReadReplies(Path.Combine("data", "core", "replies.txt"));
            /// <summary>
            /// Descriptor of the pseudo-terminal's master end, read and written only by Answer and
            /// closed in Dispose.
            /// </summary>
            private readonly int master;
            private readonly SerialPort port;
            private readonly Thread thread;
            /// <summary>
            /// Set by Dispose; volatile so the loop in Answer sees the change without a lock.
            /// </summary>
            private volatile bool stop;

            public ScriptedDevice()
            {
                // Opens the master end; grantpt and unlockpt must succeed before the slave end can
                // be opened by its name.
                master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
                if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                    throw new IOException("no pseudo-terminal");
                string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
                // The driver's side is the slave end; its descriptor is handed to the port's
                // stream below.
                int slave = open(slaveName, 2 | 0x100);

                Type streamType = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
                // set_attributes is Mono's internal static that configures the terminal: 115200
                // baud, no parity, 8 data bits, one stop bit and no handshake.
                MethodInfo setAttributes = streamType.GetMethod("set_attributes", BindingFlags.NonPublic | BindingFlags.Static);
                setAttributes.Invoke(null, new object[] { slave, 115200, Parity.None, 8, StopBits.One, Handshake.None });
                // Created without running any constructor, so the descriptor and both timeouts
                // must be set field by field.
                object stream = FormatterServices.GetUninitializedObject(streamType);
                streamType.GetField("fd", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(stream, slave);
                streamType.GetField("read_timeout", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(stream, 100);
                streamType.GetField("write_timeout", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(stream, 2000);

                port = new SerialPort(slaveName, 115200);
                // Puts the stream in SerialPort's private field and marks the port open, so reads
                // and writes go through the stream without Open() ever being called.
                typeof(SerialPort).GetField("stream", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(port, stream);
                typeof(SerialPort).GetField("is_open", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(port, true);
                // Hands the port to the driver's private serial field, the port its commands are
                // written to.
                typeof(NornetixDriver).GetField("serial", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Driver, port);

                // A background thread, so a test that never disposes the device does not keep the
                // test process alive.
                thread = new Thread(Answer) { IsBackground = true };
                thread.Start();
            }

            private void Answer()
            {
                var pending = new StringBuilder();
                var buffer = new byte[256];
                var fds = new[] { new PollFd { fd = master, events = 1 } };
                while (!stop)
                {
                    // poll waits at most 50 ms, so the stop flag is checked at least that often;
                    // an error (-1) and a timeout (0) both loop again.
                    if (poll(fds, 1, 50) <= 0)
                        continue;
                    int n = (int)read(master, buffer, (IntPtr)buffer.Length);
                    // A failed or empty read is skipped rather than ending the loop; only stop
                    // ends it.
                    if (n <= 0)
                        continue;
                    // Data is buffered as ASCII until a full CR LF line arrives, since a command
                    // may come split across reads.
                    pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    string text = pending.ToString();
                    int end;
                    // Several commands in one read are answered in order: for "A\r\nB\r\nC", A and
                    // B are answered and "C" stays pending for the next read.
                    while ((end = text.IndexOf("\r\n", StringComparison.Ordinal)) >= 0)
                    {
                        string command = text.Substring(0, end);
                        text = text.Substring(end + 2);
                        lock (Received) Received.Add(command);
                        // Commands must match a replies.txt entry exactly, including case and
                        // spaces; anything else gets "unknown cmd".
                        string reply = replies.TryGetValue(command, out string known) ? known : "unknown cmd\r\n";
                        // The echo comes first, then the reply lines, each of which already ends
                        // in CR LF.
                        byte[] answer = Encoding.ASCII.GetBytes(command + "\r\n" + reply);
                        write(master, answer, (IntPtr)answer.Length);
                    }
                    // Only the unfinished tail is kept for the next read.
                    pending.Clear().Append(text);
                }
            }

            /// <summary>
            /// Format of replies.txt: a line starting "&gt; " opens a command, the lines after it
            /// up to the next "&gt; " line are its reply, and lines starting "#" are skipped
            /// anywhere.
            /// </summary>
            private static Dictionary<string, string> ReadReplies(string path)
            {
                var result = new Dictionary<string, string>();
                string command = null;
                var reply = new StringBuilder();
                // A "> " sentinel is appended so the last command's reply gets stored; the empty
                // command it opens is never saved.
                foreach (string line in File.ReadAllLines(path).Concat(new[] { "> " }))
                {
                    if (line.StartsWith("#"))
                        continue;
                    if (line.StartsWith("> "))
                    {
                        if (command != null)
                            result[command] = reply.ToString();
                        command = line.Substring(2);
                        // Lines before the first "> " line are collected but dropped here, when
                        // the first command clears the builder.
                        reply.Clear();
                    }
                    else
                    {
                        // Each reply line gets CR LF, so an empty line in the file becomes a bare
                        // CR LF in the reply.
                        reply.Append(line).Append("\r\n");
                    }
                }
                return result;
            }

            public void Dispose()
            {
                // The thread is stopped first, then the port and the master end are closed, so
                // Answer never polls or writes a closed descriptor.
                stop = true;
                thread.Join();
                port.Close();
                close(master);
            }

            /// <summary>
            /// Matches C's struct pollfd: int fd, short events and short revents, in that order.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct PollFd { public int fd; public short events; public short revents; }

            /// <summary>
            /// libc entry points for the pseudo-terminal and raw I/O; read and write return ssize_t
            /// and take size_t, both carried as IntPtr.
            /// </summary>
            [DllImport("libc")] private static extern int posix_openpt(int flags);
            [DllImport("libc")] private static extern int grantpt(int fd);
            [DllImport("libc")] private static extern int unlockpt(int fd);
            [DllImport("libc")] private static extern IntPtr ptsname(int fd);
            [DllImport("libc")] private static extern int open(string path, int flags);
            [DllImport("libc")] private static extern int close(int fd);
            [DllImport("libc")] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
            [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
            [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        }
    }
}
