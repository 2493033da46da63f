using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using WeldaVo.Components;
using WeldaVo.GUI;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Job N15, "Update NornetixBox": Network.UpdateNornetixBox hands the port to NornetixCsm, which
    /// sends the .psildr file to the Reno box of the device stand-in (network-reno.json, software
    /// 1.2.0), then the driver takes the port back.
    /// </summary>
    [Collection("Network")]
    public class FirmwareUpdateTests
    {
        [Fact]
        public void UpdateThroughNetworkEndsWithTheNewVersion()
        {
            using (var reno = new RenoNetwork())
            {
                string file = reno.Image("20062.1.3.0.psildr");
                var progress = new List<Tuple<double, int, bool>>();
                var reported = new ManualResetEventSlim();
                ZenveRa.NornetixCsm.UpdateAction report = (percentage, trial, final) => { progress.Add(Tuple.Create(percentage, trial, final)); reported.Set(); };

                // The dialog opens as in the program, with the refresh thread already running; no
                // report comes before it is shown (and has its handle), and the test's refresh of
                // node 1 follows its push.
                UpdateNornetixBox dialog = null;
                bool reportedBeforeShown = true;
                var ui = new Thread(() =>
                {
                    while (!Network.Instance.RefreshThreadActive)
                        Thread.Sleep(10);
                    dialog = new UpdateNornetixBox(file);
                    reportedBeforeShown = reported.Wait(TimeSpan.FromSeconds(3));
                    dialog.Shown += (s, e) => Network.Instance.RefreshBasicNetworkInfo(1);
                    dialog.ShowDialog();
                });
                ui.SetApartmentState(ApartmentState.STA);
                var finished = reno.Run(report, ui.Start);
                dialog.Invoke(new Action(dialog.Close));
                Assert.True(ui.Join(TimeSpan.FromSeconds(30)));

                Assert.False(reportedBeforeShown);

                Assert.True(finished.Single(a => a.Item1 == ActionType.UpdateNornetixBox).Item2);
                Assert.True(Network.Instance.DriverConnected);
                Assert.Equal("1.3.0", Network.Instance.Component(1).SoftwareVersion);
                Assert.True(progress.Count > 2);
                Assert.Equal(progress.Select(p => p.Item1).OrderBy(p => p), progress.Select(p => p.Item1));
                Assert.Equal(Tuple.Create(100.0, 0, true), progress.Last());
                var bar = (DevExpress.XtraEditors.ProgressBarControl)typeof(UpdateNornetixBox).GetField("progressBarControlUpdateProgress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Assert.Equal(100.0, Convert.ToDouble(bar.EditValue));
            }
        }

        [Fact]
        public void UpdateAfterASkippedOneReachesTheBox()
        {
            using (var reno = new RenoNetwork())
            {
                // Two dialogs in a row, each closed when its update has finished, as Main does; the
                // first file's name is not a version, so its update is skipped without a report.
                var files = new[] { reno.Image("firmware.psildr"), reno.Image("20062.1.3.5.psildr") };
                UpdateNornetixBox dialog = null;
                Network.ActionProgress close = (actionType, node, started, success, setting) =>
                {
                    if (actionType == ActionType.UpdateNornetixBox && !started)
                        dialog.Invoke(new Action(dialog.Close));
                };
                var ui = new Thread(() =>
                {
                    while (!Network.Instance.RefreshThreadActive)
                        Thread.Sleep(10);
                    foreach (string file in files)
                    {
                        dialog = new UpdateNornetixBox(file);
                        dialog.ShowDialog();
                    }
                    Network.Instance.RefreshBasicNetworkInfo(1);
                });
                ui.SetApartmentState(ApartmentState.STA);
                Network.Instance.ActionProgressEvent += close;
                List<Tuple<ActionType, bool>> finished;
                try
                {
                    finished = reno.Run((percentage, trial, final) => { }, ui.Start);
                }
                finally
                {
                    Network.Instance.ActionProgressEvent -= close;
                }
                Assert.True(ui.Join(TimeSpan.FromSeconds(30)));

                Assert.Equal(new[] { true, true }, finished.Where(a => a.Item1 == ActionType.UpdateNornetixBox).Select(a => a.Item2));
                Assert.Equal("1.3.5", Network.Instance.Component(1).SoftwareVersion);
            }
        }

        [Fact]
        public void MisnamedFileIsRefusedAndCancelStopsTheUpdate()
        {
            using (var reno = new RenoNetwork())
            {
                string misnamed = reno.Image("reno-1.3.0.psildr");
                string file = reno.Image("20062.1.3.0.psildr");
                var cancel = new CancellationTokenSource();
                var progress = new List<Tuple<double, int, bool>>();
                ZenveRa.NornetixCsm.UpdateAction report = (percentage, trial, final) =>
                {
                    progress.Add(Tuple.Create(percentage, trial, final));
                    if (percentage > 0)
                        cancel.Cancel();
                };

                var finished = reno.Run(report, () =>
                {
                    Network.Instance.UpdateNornetixBox(misnamed, CancellationToken.None);
                    Network.Instance.UpdateNornetixBox(file, cancel.Token);
                    Network.Instance.RefreshBasicNetworkInfo(1);
                });

                // The misnamed file sends nothing; the cancelled one stops after its first line.
                Assert.Equal(new[] { true, false }, finished.Where(a => a.Item1 == ActionType.UpdateNornetixBox).Select(a => a.Item2));
                Assert.True(progress.Last().Item3);
                Assert.True(progress.Last().Item1 < 100);
                Assert.Single(progress, p => p.Item1 > 0 && !p.Item3);
                Assert.True(Network.Instance.DriverConnected);
                Assert.Equal("1.2.0", Network.Instance.Component(1).SoftwareVersion);
            }
        }

        /// <summary>
        /// The device stand-in with network-reno.json, Network.Instance connected to it and scanned,
        /// and a folder for the firmware files.
        /// </summary>
        private sealed class RenoNetwork : IDisposable
        {
            private readonly NetworkJobsTests.SimulatedNetwork network = new NetworkJobsTests.SimulatedNetwork("network-reno.json");
            private readonly string folder = Path.Combine(Path.GetTempPath(), "psildr-" + Guid.NewGuid().ToString("N"));

            public RenoNetwork()
            {
                Directory.CreateDirectory(folder);
                // As in the program, the first refresh cycle (which reuses the scan's version list)
                // runs before anything is updated.
                network.Run(() => { }, e => !e.Item3 && e.Item1 == ActionType.Refresh && e.Item2 == -1);
                Assert.Equal(Constants.ComponentType.NornetixBoxReno, Network.Instance.Component(1).Type);
                Assert.Equal("1.2.0", Network.Instance.Component(1).SoftwareVersion);
            }

            /// <summary>
            /// A firmware file of 1000 bytes under the given name.
            /// </summary>
            public string Image(string name)
            {
                string path = Path.Combine(folder, name);
                File.WriteAllBytes(path, Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray());
                return path;
            }

            /// <summary>
            /// Queues the actions, runs the refresh thread until the last queued one has finished,
            /// and returns each finished action with its success.
            /// </summary>
            public List<Tuple<ActionType, bool>> Run(ZenveRa.NornetixCsm.UpdateAction report, Action queue)
            {
                Network.Instance.addUpdateEvent(report);
                try
                {
                    return network.Run(queue, e => !e.Item3 && e.Item1 == ActionType.ManualRefreshBasicNetworkInfo, TimeSpan.FromMinutes(3))
                        .Where(e => !e.Item3 && e.Item1 != ActionType.Refresh)
                        .Select(e => Tuple.Create(e.Item1, e.Item4))
                        .ToList();
                }
                finally
                {
                    Network.Instance.removeUpdateEvent(report);
                }
            }

            public void Dispose()
            {
                try
                {
                    network.Dispose();
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
