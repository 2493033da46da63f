/*
 * Runs the service tasks against DeviceStandIn through Network.Instance. ConnectedNetwork wraps
 * NetworkJobsTests.SimulatedNetwork and waits for the first finished event of one action type.
 * UnlockAnswer answers the unlock question with a fixed code for its lifetime. RunWithDialogCloser
 * runs windowed code on an STA thread that closes message boxes and reports their titles. The
 * tests share the Network collection with NetworkJobsTests, so none runs beside another test that
 * uses the same singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using WeldaVo.Components;
using WeldaVo.GUI;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Jobs N5, N6, N7, N9, N16, N17, N18 through Network.Instance against the device
    /// stand-in (network-ventilation.json; network-eco.json for N7 and N16).
    /// </summary>
    [Collection("Network")]
    public class ServiceJobsTests
    {
        [Fact]
        public void CommunicationReadsTheRfQualityOfEachRfNode()
        {
            using (var box = new ConnectedNetwork("network-ventilation.json"))
            {
                // The run ends at the first finished RfStats event. Node 3's statistics must then
                // name node 3, carry a home ID and a negative RSSI, and have a read time set.
                box.Run(ActionType.RfStats, () => Network.Instance.RefreshRfStats());

                Constants.RfStatistics rf = Network.Instance.Component(3).RfStatistics;
                Assert.Equal(3, rf.nodeNumber);
                Assert.NotNull(rf.HomeID);
                Assert.True(rf.rssiDBm < 0);
                Assert.NotEqual(DateTime.MinValue, Network.Instance.Component(3).LastUpdateRfStatistics);
            }
        }

        [Fact]
        public void CalibrationOfNode1IsReadClearedAndRunsAgainAfterTheRestart()
        {
            using (var box = new ConnectedNetwork("network-ventilation.json"))
            {
                // The first read must find node 1's fan calibration present, with status Normal.
                box.Run(ActionType.ManualRefreshDeviceSpecific, () => Network.Instance.RefreshDeviceSpecific(1));
                Assert.NotEmpty(Network.Instance.Component(1).FanCalibration);
                Assert.Equal(Constants.ErrorPriority.Normal, Network.Instance.Component(1).FanCalibrationStatus);

                box.Run(ActionType.ManualRefreshDeviceSpecific, () =>
                {
                    // Clearing the calibration and reading again in the same queue must leave the
                    // status other than Normal.
                    Network.Instance.ClearCalibration();
                    Network.Instance.RefreshDeviceSpecific(1);
                });
                Assert.NotEqual(Constants.ErrorPriority.Normal, Network.Instance.Component(1).FanCalibrationStatus);

                // After the reboot, node 1 is read again and again until its status is back to
                // Normal.
                box.Run(ActionType.Reboot, () => Network.Instance.RebootComponent(1));
                Assert.True(box.WaitFor(() => Network.Instance.Component(1).FanCalibrationStatus == Constants.ErrorPriority.Normal,
                    () => Network.Instance.RefreshDeviceSpecific(1), ActionType.ManualRefreshDeviceSpecific));
            }
        }

        [Fact]
        public void HeatPumpAnalysisReadsTheEcoBoxValues()
        {
            using (var box = new ConnectedNetwork("network-eco.json"))
            using (new UnlockAnswer(4711))
            {
                Assert.Equal(Constants.ComponentType.NornetixBoxEco, Network.Instance.Component(1).Type);
                var eco = (ComponentBase)Network.Instance.Component(1);
                // Without unlocking, the device-specific read fills the monitor and heating
                // control lists but leaves HeatPumpInfo.state null.
                box.Run(ActionType.ManualRefreshDeviceSpecific, () => Network.Instance.RefreshDeviceSpecific(1));
                Assert.NotEmpty(eco.HeatPumpMonitor);
                Assert.NotEmpty(eco.HeatPumpHeatingCtrl);
                // Firmware below 14 shows the heat pump itself only when unlocked with the tool.
                Assert.Null(eco.HeatPumpInfo.state);

                // Turning UnlockComponent on asks UnlockAnswer for its code. The next read must
                // then fill HeatPumpInfo, EevCtrlInfo, the invertor registers and HeatPumpPara.
                Network.Instance.UnlockComponent = true;
                box.Run(ActionType.ManualRefreshDeviceSpecific, () => Network.Instance.RefreshDeviceSpecific(1));
                Assert.False(string.IsNullOrEmpty(eco.HeatPumpInfo.state));
                Assert.False(string.IsNullOrEmpty(eco.EevCtrlInfo.state));
                Assert.NotEmpty(eco.InvertorInputRegisters);
                Assert.NotEmpty(eco.HeatPumpPara);

                // The outdoor temperature the analysis shows (T ODA), at its true size: 4.0 ± 2.0 °C in network-eco.json.
                box.Run(ActionType.ManualRefreshSensors, () => Network.Instance.RefreshSensors(1));
                // A reading off by a factor of ten, such as 0.4 or 40, falls outside 2.0 to 6.0.
                Assert.InRange(eco.SensorValues[Constants.SensorType.TemperatureODA], 2.0, 6.0);
            }
        }

        [Fact]
        public void CommanderSendsATypedCommandAndShowsTheReply()
        {
            // The DriverLog setting is saved here and restored in the finally block, because the
            // test switches it on.
            bool driverLog = Network.Instance.DriverLog;
            using (var box = new ConnectedNetwork("network-ventilation.json"))
            {
                var output = new List<string>();
                var replied = new ManualResetEventSlim();
                // The handler may be called from another thread, so lines are collected under a
                // lock; replied is set once the expected reply text appears.
                NornetixDriver.CommandOutput commandOutput = text =>
                {
                    lock (output)
                        output.Add(text);
                    if (text.Contains("16056.2.4.1"))
                        replied.Set();
                };
                Network.Instance.addDriverCommandOutputEvent(commandOutput);
                try
                {
                    // Logging goes on before the command is sent. The test then waits up to 20
                    // seconds for the reply and also expects the echoed >> swversion line.
                    Network.Instance.DriverLog = true;
                    box.Run(ActionType.SendCommand, () => Network.Instance.SendCommand("swversion"));
                    bool seen = replied.Wait(TimeSpan.FromSeconds(20));
                    lock (output)
                    {
                        // The collected output goes into the failure message, so a miss shows what
                        // did arrive.
                        Assert.True(seen, "output: " + string.Join("|", output));
                        Assert.Contains(output, o => o.Contains(">> swversion"));
                    }
                }
                finally
                {
                    Network.Instance.DriverLog = driverLog;
                }
            }
        }

        [Fact]
        public void UnlockTakesOnlyTheCodeOfTheBox()
        {
            using (var box = new ConnectedNetwork("network-eco.json"))
            using (var unlock = new UnlockAnswer(4711))
            {
                // Node 1 is cast to ComponentChildBmbEco so that Unlock can be called on it
                // directly.
                var eco = (ComponentChildBmbEco)Network.Instance.Component(1);
                Network.Instance.UnlockComponent = true;
                Assert.True(Network.Instance.UnlockComponent);
                // Asked counts the questions: switching UnlockComponent on must ask exactly once.
                Assert.Equal(1, unlock.Asked);
                // The code taken is kept: the box takes it again without a question.
                Assert.True(eco.Unlock(true));
                Assert.Equal(1, unlock.Asked);
                // Unlock(false) locks the box again before the wrong-code case.
                eco.Unlock(false);

                // A wrong code: with no kept code the box refuses it and says so.
                typeof(ComponentBase).GetField("unlockCode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(eco, 0);
                // The private kept code was overwritten just above, so the next Unlock must ask
                // again, get 1234, be refused, and show a box titled Unlock that the closer shuts.
                unlock.Code = 1234;
                string shown = null;
                bool unlocked = true;
                // Unlock runs on the closer's STA thread so its message box can be closed.
                // unlocked starts true, so only a real false result passes.
                RunWithDialogCloser(() => unlocked = eco.Unlock(true), text => shown = text);
                Assert.False(unlocked);
                Assert.Equal("Unlock", shown);
                Assert.Equal(2, unlock.Asked);
            }
        }

        [Fact]
        public void DriverLogWritesTheTrafficToTheLogFileWhenOn()
        {
            bool driverLog = Network.Instance.DriverLog;
            using (var box = new ConnectedNetwork("network-ventilation.json"))
            {
                try
                {
                    Network.Instance.DriverLog = false;
                    string file = Network.Instance.driverCommandLogLocation;
                    // The off suffix keeps this check from matching a plain NodeSerialGet 2
                    // already in the file, and the 500 ms pause gives a late write time to appear.
                    box.Run(ActionType.SendCommand, () => Network.Instance.SendCommand("NodeSerialGet 2 off"));
                    Thread.Sleep(500);
                    Assert.False(File.Exists(file) && File.ReadAllText(file).Contains("NodeSerialGet 2 off"));

                    Network.Instance.DriverLog = true;
                    box.Run(ActionType.SendCommand, () => Network.Instance.SendCommand("NodeSerialGet 2"));
                    // With logging on, the file is polled for up to 20 seconds, since the write
                    // may land after the command's event; the file must lie in the user's Personal
                    // folder.
                    Assert.True(SpinWait.SpinUntil(() => File.Exists(file) && File.ReadAllText(file).Contains("NodeSerialGet 2"), TimeSpan.FromSeconds(20)));
                    Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Personal), file);
                }
                finally
                {
                    Network.Instance.DriverLog = driverLog;
                }
            }
        }

        [Fact]
        public void ServiceModeComesFromTheCloudRoleAndNoPasswordIsAccepted()
        {
            // The cloud role alone must turn service mode on in Main.
            var user = new WeldeRa.BusinessObjects.User.User { firstName = "Ines", lastName = "Installer", GlobalRole = WeldeRa.Infra.Constants.GlobalRoleInstaller.SERVICEENGINEER };
            string noPorts = Path.Combine(Path.GetTempPath(), "no-ports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(noPorts);
            string portsFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            // An empty ports folder and empty Components keep Main from finding or showing a
            // network.
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", noPorts);
            Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
            var visible = new List<DevExpress.XtraBars.BarItemVisibility>();
            DialogResult login = DialogResult.None;
            string refused = null;
            try
            {
                RunWithDialogCloser(() =>
                {
                    // The three private bar items are read from the live Main, and ForgetWindows
                    // drops Main's handlers from the shared Network before Main is disposed.
                    using (var main = new Main(new string[0], user, true))
                    {
                        foreach (string item in new[] { "barCheckItemDriverLog", "barCheckItemUnlock", "barCheckItemCommander" })
                            visible.Add(((DevExpress.XtraBars.BarItem)typeof(Main).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Visibility);
                        ForgetWindows();
                    }
                    using (var service = new ServiceLogin())
                    using (var type = new System.Windows.Forms.Timer { Interval = 300 })
                    {
                        // After 300 ms the timer types a password, clicks accept and closes the
                        // dialog. The closer shuts the refusal's message box, and only the first
                        // title it reports is kept.
                        type.Tick += (s, e) =>
                        {
                            type.Stop();
                            service.Controls["textEditPassword"].Text = "service";
                            service.AcceptButton.PerformClick();
                            service.Close();
                        };
                        type.Start();
                        login = service.ShowDialog();
                    }
                }, text => refused = refused ?? text);

                // Service mode and the three visible items come from the role, yet the password
                // login must not return OK.
                Assert.True(Main.Service);
                Assert.All(visible, v => Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, v));
                Assert.NotEqual(DialogResult.OK, login);
                Assert.Equal("Service", refused);
            }
            finally
            {
                // Service mode, the ports variable and the temp folder are put back even if the
                // windows failed.
                Main.Service = false;
                Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", portsFolder);
                Directory.Delete(noPorts, true);
            }
        }

        /// <summary>
        /// The shared network outlives the windows of the tests: their handlers go with them. A window's handler left
        /// behind would run on the refresh thread and make controls there, and what that thread posts afterwards (the
        /// driver log's writer finishing) would wait for a message loop that thread never runs.
        /// </summary>
        internal static void ForgetWindows()
        {
            foreach (string name in new[] { "UnlockEvent", "UserActionEvent", "ActionProgressEvent" })
            {
                FieldInfo field = typeof(Network).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                // A null field gives an empty list. Each removal reads the field again, because
                // Delegate.Remove returns a new delegate, so every removal works on the list left
                // by the one before.
                foreach (Delegate handler in ((Delegate)field.GetValue(Network.Instance))?.GetInvocationList() ?? new Delegate[0])
                    if (handler.Target is Control)
                        field.SetValue(Network.Instance, Delegate.Remove((Delegate)field.GetValue(Network.Instance), handler));
            }
        }

        /// <summary>
        /// Runs the action on an STA thread while a timer notes the text of each message box that
        /// opens and closes it.
        /// </summary>
        internal static void RunWithDialogCloser(Action action, Action<string> shown)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                using (var closer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    closer.Tick += (s, e) =>
                    {
                        // Message boxes only: the program's own forms stay open.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Assembly != typeof(Main).Assembly).ToList())
                        {
                            // The forms were copied to a list first, since closing one changes
                            // Application.OpenForms during the loop.
                            shown(form.Text);
                            form.Close();
                        }
                    };
                    // The timer is created and started on the STA thread itself, so it ticks
                    // inside any modal loop the action opens there.
                    closer.Start();
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The thread is joined for up to 60 seconds, and the action's exception is thrown
            // again on the test thread.
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
            if (error != null)
                throw error;
        }

        /// <summary>
        /// Service mode on and the unlock question answered with Code (the only handler while it
        /// lives); all as before when disposed.
        /// </summary>
        private sealed class UnlockAnswer : IDisposable
        {
            private static readonly FieldInfo unlockEvent = typeof(Network).GetField("UnlockEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            /// <summary>
            /// Field initializers run before the constructor, so the previous handlers and service
            /// flag are captured before they are replaced.
            /// </summary>
            private readonly object handlers = unlockEvent.GetValue(Network.Instance);
            private readonly bool service = Main.Service;
            public int Code;
            public int Asked;

            public UnlockAnswer(int code)
            {
                Code = code;
                Main.Service = true;
                // Assigning the field replaces every handler, so this lambda is the only answer.
                // Each call counts one question and hands back Code, which a test may change
                // between calls.
                unlockEvent.SetValue(Network.Instance, (Network.Unlock)((out int c) => { Asked++; c = Code; }));
            }

            public void Dispose()
            {
                // UnlockComponent goes off while the test's handler is still in place; then the
                // old handlers and the service flag return.
                Network.Instance.UnlockComponent = false;
                unlockEvent.SetValue(Network.Instance, handlers);
                Main.Service = service;
            }
        }

        /// <summary>
        /// The device stand-in with a network file, Network.Instance connected to it and scanned.
        /// </summary>
        private sealed class ConnectedNetwork : IDisposable
        {
            private readonly NetworkJobsTests.SimulatedNetwork network;

            public ConnectedNetwork(string networkFile)
            {
                network = new NetworkJobsTests.SimulatedNetwork(networkFile);
            }

            /// <summary>
            /// Queues the actions, runs the refresh thread until an action of the given type has
            /// finished, and stops it.
            /// </summary>
            public void Run(ActionType last, Action queue)
            {
                // Any node counts: the first finished event of the given type ends the run, within
                // two minutes.
                network.Run(queue, e => !e.Item3 && e.Item1 == last, TimeSpan.FromMinutes(2));
            }

            /// <summary>
            /// Reads again (queue) until the condition holds, for at most a minute.
            /// </summary>
            public bool WaitFor(Func<bool> condition, Action queue, ActionType last)
            {
                // Each pass sleeps two seconds, reads through Run, then tests the condition. Since
                // each Run may take up to two minutes, the whole wait can pass the minute. A
                // condition met on the third pass costs about six seconds of sleep plus three
                // runs.
                var watch = System.Diagnostics.Stopwatch.StartNew();
                while (watch.Elapsed < TimeSpan.FromMinutes(1))
                {
                    Thread.Sleep(2000);
                    Run(last, queue);
                    if (condition())
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
                // Disposing the wrapped SimulatedNetwork disconnects the driver and removes
                // DeviceStandIn and its log.
                network.Dispose();
            }
        }
    }
}
