/*
 * Runs Network.Instance through the driver against a DeviceStandIn loaded from a network JSON
 * file, and checks connection, scanning, settings, refresh cycles, health errors and installer
 * commands. Each test builds a SimulatedNetwork, whose constructor connects and scans. Its Run
 * lets the test queue actions, switches the refresh thread on, waits until a predicate matches a
 * progress event, then stops and joins the thread. Events arrive as (action, node, started,
 * success, setting) tuples, and Finished builds the usual predicate for one action ending on one
 * node. The "Network" collection keeps these tests from running in parallel with others that share
 * the singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using WeldaVo.Components;
using static WeldaVo.Constants;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Jobs N1-N4, N8, N10-N14: Network.Instance connected through the driver to the device
    /// stand-in; the actions go through Network's queue and refresh thread as the ribbon's do.
    /// </summary>
    [Collection("Network")]
    public class NetworkJobsTests
    {
        [Fact]
        public void ConnectAndScanFillTheComponentsNodeByNode()
        {
            using (var net = new SimulatedNetwork("network-ventilation.json"))
            {
                // Only the constructor's scan has run at this point, so the keys come from the
                // scan and not from any refresh cycle.
                Assert.Equal(new[] { 1, 2, 3, 4 }, Network.Instance.Components.Keys);
                Assert.Equal(ComponentType.NornetixBoxConnect, Network.Instance.Component(1).Type);

                // The refresh thread's first cycle reads every node (the tree filling node by node).
                var events = net.Run(() => { }, e => e.Item1 == ActionType.Refresh && e.Item2 == -1 && !e.Item3);
                // End events with node > 0 must come in exactly this order, one per node. The
                // cycle's own end event carries node -1 and is filtered out.
                Assert.Equal(new[] { 1, 2, 3, 4 }, events.Where(e => e.Item1 == ActionType.Refresh && !e.Item3 && e.Item2 > 0).Select(e => e.Item2));
                Assert.All(Network.Instance.Components.Values, c => Assert.True(c.IsInitialUpdated));
                Assert.Equal(10, Network.Instance.Component(2).UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMinimum].value);
                // The box's ModBus registers hold both its automatic maximum and minimum.
                var modbus = Network.Instance.Component(1).ModBusAddressList;
                Assert.Equal(new[] { 100, 10 }, new[] { modbus[15].writeValue, modbus[16].writeValue });

                // A rescan where node 4 stood as node 5 before: same count, the box keeps its location.
                var before = new SortedDictionary<int, InterfaceComponentsV2>(Network.Instance.Components.ToDictionary(c => c.Key == 4 ? 5 : c.Key, c => c.Value));
                // The location is set on the entry that stays node 1, so the rescan must carry it
                // over from the existing object.
                before[1].Location = "Technical room";
                // The whole dictionary is replaced, so the rescan starts from keys 1, 2, 3 and 5
                // while the device still reports 1 to 4.
                Network.Instance.Components = before;
                Network.Instance.InitialScanNetwork();
                Assert.Equal(new[] { 1, 2, 3, 4 }, Network.Instance.Components.Keys);
                Assert.Equal("Technical room", Network.Instance.Component(1).Location);
            }
        }

        [Fact]
        public void WithoutTheDongleThereIsNoConnection()
        {
            // The test expects that a NORNETIX_SERIAL_BY_ID folder with no entries gives the
            // driver nothing to connect to.
            string empty = Path.Combine(Path.GetTempPath(), "by-id-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(empty);
            string previous = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", empty);
            try
            {
                Assert.False(Network.Instance.ConnectToDriver());
                Assert.False(Network.Instance.DriverConnected);
            }
            finally
            {
                // Restoring a null previous value removes the variable again, so later tests see
                // the environment as it was.
                Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", previous);
                Directory.Delete(empty, true);
            }
        }

        [Fact]
        public void ChangedSettingReachesTheDeviceAndReadsBack()
        {
            using (var net = new SimulatedNetwork("network-ventilation.json"))
            {
                var events = net.Run(() =>
                {
                    Network.Instance.RefreshUserSettings(2);
                    Network.Instance.SetSetting(2, SettingType.NodeConfig, Setting.NodeConfigAutomaticMinimum, 25);
                    Network.Instance.RefreshUserSettings(2);
                }, Finished(ActionType.ManualRefreshUserSettings, 2));

                // Single also proves that exactly one Setting action ended. Item4 is its success
                // flag.
                Assert.True(events.Single(e => e.Item1 == ActionType.Setting && !e.Item3).Item4);
                // The trailing space keeps node 2's command from matching a node such as 20.
                Assert.Contains("nodeConfigSet 2 ", net.Log);
                Assert.Equal(25, Network.Instance.Component(2).UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMinimum].value);
            }
        }

        [Fact]
        public void RefusedSettingMarksFailureAndKeepsTheValue()
        {
            using (var net = new SimulatedNetwork("network-ventilation.json"))
            {
                var events = net.Run(() =>
                {
                    Network.Instance.RefreshUserSettings(2);
                    Network.Instance.SetSetting(2, SettingType.NodeConfig, Setting.NodeConfigAutomaticMinimum, 250);
                    Network.Instance.RefreshUserSettings(2);
                }, Finished(ActionType.ManualRefreshUserSettings, 2));

                var setting = events.Single(e => e.Item1 == ActionType.Setting && !e.Item3);
                Assert.False(setting.Item4);
                // A failed setting reports which Setting it was in Item5, so the caller can tell
                // which value was refused.
                Assert.Equal(Setting.NodeConfigAutomaticMinimum, setting.Item5);
                Assert.Equal(10, Network.Instance.Component(2).UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMinimum].value);
            }
        }

        [Fact]
        public void SelectionRefreshReadsTheNodeAndRefreshAllRunsACycle()
        {
            using (var net = new SimulatedNetwork("network-ventilation.json"))
            {
                // RefreshComponent reports its end as ManualRefreshAll on the node it read.
                net.Run(() => Network.Instance.RefreshComponent(2), Finished(ActionType.ManualRefreshAll, 2));
                var valve = Network.Instance.Component(2);
                Assert.True(valve.IsInitialUpdated);
                Assert.NotEmpty(valve.UserSettings[SettingType.NodeConfig]);

                // The thread's first cycle, then "Refresh all" with auto-refresh off (a manual cycle),
                // then with auto-refresh on (the next timed cycle moved to now): three cycles.
                int cycles = 0;
                // Worked trace: at cycle 1 the counter is 1, auto-refresh is off and a manual
                // cycle is queued. At cycle 2 it is 2, auto-refresh is on and RefreshAllInfo pulls
                // the timed cycle forward. At cycle 3 it is 3, auto-refresh goes off again and the
                // wait ends.
                var events = net.Run(() => { }, e =>
                {
                    if (e.Item1 != ActionType.Refresh || e.Item2 != -1 || e.Item3)
                        return false;
                    cycles++;
                    Network.Instance.AutoRefreshEnabled = cycles == 2;
                    if (cycles < 3)
                        Network.Instance.RefreshAllInfo(ViewType.TreeView);
                    return cycles == 3;
                });
                // Node 4 is read once per cycle, so three cycles give three end events for it.
                Assert.Equal(3, events.Count(e => e.Item1 == ActionType.Refresh && e.Item2 == 4 && !e.Item3));
                Network.Instance.AutoRefreshEnabled = false;
            }
        }

        [Fact]
        public void StatusViewListsTheStatusMonitorErrors()
        {
            using (var net = new SimulatedNetwork("network-eco.json"))
            {
                // The wait ends with the errors refresh of the highest-numbered node that is not a
                // remote control unit.
                net.Run(() => Network.Instance.RefreshAllInfo(ViewType.Health), Finished(ActionType.ManualRefreshErrors, Network.Instance.Components.Keys.Last(k => Network.Instance.Component(k).Type != ComponentType.ControlUnitRemote)));

                var box = Network.Instance.Component(1);
                Assert.Contains(box.StatusMonitor.statusErrors, e => e.code == "E21");
                Assert.NotNull(box.Errors);
            }
        }

        [Fact]
        public void InstallerModeIdentifyRebootAndFactoryReset()
        {
            using (var net = new SimulatedNetwork("network-ventilation.json"))
            {
                net.Run(() =>
                {
                    Network.Instance.Installer = true;
                    Network.Instance.Installer = false;
                    Network.Instance.VisualisedComponent = 2;
                    Network.Instance.VisualisedComponent = -1;
                    Network.Instance.RebootComponent(2);
                    Network.Instance.RefreshUserSettings(2);
                    Network.Instance.SetSetting(2, SettingType.NodeConfig, Setting.NodeConfigAutomaticMinimum, 25);
                    Network.Instance.LoadDefaultsComponent(2);
                    Network.Instance.RefreshComponent(2);
                }, Finished(ActionType.ManualRefreshAll, 2));

                string log = net.Log;
                // Math.Max keeps the search start at 0 when "on" is missing, because IndexOf with
                // a start of -1 throws instead of returning -1.
                int on = log.IndexOf(">> InstallerSet 1");
                int off = log.IndexOf(">> InstallerSet 0", Math.Max(on, 0));
                Assert.True(on >= 0 && off > on);
                int show = log.IndexOf(">> NodeShow 2 1");
                // The search for the "off" command starts at the "on" command, so it must come
                // after it.
                Assert.True(show >= 0 && log.IndexOf(">> NodeShow 2 0", show) > show);
                Assert.Contains(">> NodeReset 2", log);
                // The setting of 25 is in force until the factory reset brings the default back.
                Assert.True(log.IndexOf(">> nodeLoadDefaults 2") > log.IndexOf(">> nodeConfigSet 2 "));
                // LoadDefaultsComponent followed by RefreshComponent reads back the default of 10,
                // replacing the 25 set just before.
                Assert.Equal(10, Network.Instance.Component(2).UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMinimum].value);
            }
        }

        /// <summary>
        /// Matches the end event (not the start) of the given action on the given node.
        /// </summary>
        private static Func<Tuple<ActionType, int, bool, bool, Setting>, bool> Finished(ActionType actionType, int nodeNumber)
        {
            return e => e.Item1 == actionType && e.Item2 == nodeNumber && !e.Item3;
        }

        /// <summary>
        /// The device stand-in with a network file and its command log, Network.Instance connected
        /// to it and scanned.
        /// </summary>
        internal sealed class SimulatedNetwork : IDisposable
        {
            /// <summary>
            /// Each instance gets its own log file, so one run's commands never mix with another's.
            /// </summary>
            private readonly string log = Path.Combine(Path.GetTempPath(), "nornetix-" + Guid.NewGuid().ToString("N") + ".log");
            private readonly DeviceStandIn box;

            public SimulatedNetwork(string networkFile)
            {
                box = new DeviceStandIn(networkFile, log);
                // With auto-refresh off, cycles run only when a test starts the thread or asks for
                // one.
                Network.Instance.AutoRefreshEnabled = false;
                Assert.True(Network.Instance.ConnectToDriver());
                Network.Instance.InitialScanNetwork();
            }

            /// <summary>
            /// Every command the stand-in received, with its reply (">> command" lines).
            /// </summary>
            public string Log => File.Exists(log) ? File.ReadAllText(log) : "";

            /// <summary>
            /// Queues the actions, runs the refresh thread until an event matches last (for at most
            /// wait, 4 minutes unless given), and returns the events (action, node, started, success,
            /// setting).
            /// </summary>
            public List<Tuple<ActionType, int, bool, bool, Setting>> Run(Action queue, Func<Tuple<ActionType, int, bool, bool, Setting>, bool> last, TimeSpan? wait = null)
            {
                var events = new List<Tuple<ActionType, int, bool, bool, Setting>>();
                var lastDone = new ManualResetEventSlim();
                // The handler runs on the refresh thread. "last" is checked there for every event,
                // and the first match releases the waiting test thread.
                Network.ActionProgress progress = (actionType, nodeNumber, started, success, setting) =>
                {
                    var e = Tuple.Create(actionType, nodeNumber, started, success, setting);
                    // The lock guards against the copy taken on the test thread at the end of Run.
                    lock (events)
                        events.Add(e);
                    if (last(e))
                        lastDone.Set();
                };
                Network.Instance.ActionProgressEvent += progress;
                try
                {
                    // Actions are queued before the thread starts, so the first cycle already
                    // finds them waiting.
                    queue();
                    // Switching RefreshThreadActive on starts rThread, which is why the thread
                    // object is read only afterwards.
                    Network.Instance.RefreshThreadActive = true;
                    var thread = (Thread)typeof(Network).GetField("rThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Network.Instance);
                    bool done = lastDone.Wait(wait ?? TimeSpan.FromMinutes(4));
                    Network.Instance.RefreshThreadActive = false;
                    // The thread is stopped and joined before "done" is asserted, so a timeout
                    // never leaves it running into the next test.
                    Assert.True(thread.Join(TimeSpan.FromMinutes(1)));
                    Assert.True(done);
                }
                finally
                {
                    // Repeated here so the thread is also stopped when queue() or the reflection
                    // throws.
                    Network.Instance.RefreshThreadActive = false;
                    Network.Instance.ActionProgressEvent -= progress;
                }
                lock (events)
                    return events.ToList();
            }

            public void Dispose()
            {
                try
                {
                    Network.Instance.AutoRefreshEnabled = false;
                    Network.Instance.DisconnectDriver();
                    for (int i = 0; i < 300 && Network.Instance.DriverConnected; i++)
                        Thread.Sleep(100);
                }
                finally
                {
                    box.Dispose();
                    File.Delete(log);
                }
            }
        }
    }
}
