using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using WeldaVo.Components;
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
                ZenveRa.NornetixCsm.UpdateAction report = (percentage, trial, final) => progress.Add(Tuple.Create(percentage, trial, final));

                var finished = reno.Run(report, () =>
                {
                    Network.Instance.UpdateNornetixBox(file, CancellationToken.None);
                    Network.Instance.RefreshBasicNetworkInfo(1);
                });

                Assert.True(finished.Single(a => a.Item1 == ActionType.UpdateNornetixBox).Item2);
                Assert.True(Network.Instance.DriverConnected);
                Assert.Equal("1.3.0", Network.Instance.Component(1).SoftwareVersion);
                Assert.True(progress.Count > 2);
                Assert.Equal(progress.Select(p => p.Item1).OrderBy(p => p), progress.Select(p => p.Item1));
                Assert.Equal(Tuple.Create(100.0, 0, true), progress.Last());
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
