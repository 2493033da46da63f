/*
 * Runs the device driver against an external simulator process and checks what it reads and
 * writes. DeviceStandIn finds the simulator script by walking up from the test output folder and
 * starts it with a network file. It waits for the process to print READY and only then points
 * NORNETIX_SERIAL_BY_ID at its link folder. Dispose restores the variable, stops the process and
 * removes the folder. Each test connects a NornetixDriver inside the using block and disconnects
 * in a finally, so the driver is disconnected before the process is stopped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static WeldaVo.Constants;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/device/nornetix_sim.py) with one of its network files,
    /// with its by-id link in a fresh folder that NORNETIX_SERIAL_BY_ID points SetupDiWrap at,
    /// and stops it when disposed. Mono's SerialPort opens the pty only with ptyfix.so preloaded:
    /// the test project builds it into its output folder and device.runsettings preloads it.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Value of NORNETIX_SERIAL_BY_ID before the constructor changed it, put back by Dispose;
        /// null when the variable was unset.
        /// </summary>
        private readonly string previousFolder;
        /// <summary>
        /// Fresh folder under the temp directory, named with a GUID so that repeated or parallel
        /// runs never share it.
        /// </summary>
        public string Folder { get; }

        public DeviceStandIn(string networkFile, string log = null)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs parent folders until one holds stubs/device/nornetix_sim.py; past the root
            // Parent is null and the loop ends.
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "device", "nornetix_sim.py")))
                dir = dir.Parent;
            if (dir == null)
                throw new InvalidOperationException("stubs/device/nornetix_sim.py not found above the test folder");

            Folder = Path.Combine(Path.GetTempPath(), "by-id-" + Guid.NewGuid().ToString("N"));
            var device = Path.Combine(dir.FullName, "stubs", "device");
            // Arguments are the script, the network file from the same folder, the link folder and
            // the stop-on-stdin flag; --log is added only when a log path was given.
            var start = new ProcessStartInfo("python3",
                $"\"{Path.Combine(device, "nornetix_sim.py")}\" \"{Path.Combine(device, networkFile)}\" --dir \"{Folder}\" --stdin-stop" + (log == null ? "" : $" --log \"{log}\""))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Removing LD_PRELOAD from the child's environment keeps the preloaded library out of
            // the Python process.
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            var ready = false;
            while (!ready)
            {
                var line = process.StandardOutput.ReadLineAsync();
                if (!line.Wait(TimeSpan.FromSeconds(20)) || line.Result == null)
                {
                    Dispose();
                    throw new InvalidOperationException("the device stand-in did not start");
                }
                // Any other output before READY is read and skipped.
                ready = line.Result.Trim() == "READY";
            }
            previousFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            // Set only after READY, so the driver never looks in the folder before the simulator
            // has reported ready.
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", Folder);
            ServiceJobsTests.ForgetWindows();
        }

        public void Dispose()
        {
            // Restored first, so the variable is back even if stopping the process throws.
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", previousFolder);
            // Kill and WaitForExit throw InvalidOperationException on a process that has already
            // exited; that case is ignored, so the folder is still removed.
            try
            {
                // Closing standard input is the stop request given with --stdin-stop. The process
                // gets 5 seconds to exit, is then killed, and gets another 5 seconds.
                process.StandardInput.Close();
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException) { }
            process.Dispose();
            // Deleted with everything in it, including the link.
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }

    public class DeviceTests
    {
        [Fact]
        public void DriverConnectsReadsTheNetworkAndChangesANodeSetting()
        {
            using (new DeviceStandIn("network-ventilation.json"))
            {
                var driver = new NornetixDriver();
                try
                {
                    Assert.True(driver.Connection_connect());
                    Assert.Equal(DriverConnectionType.USB, driver.Connection_getType());
                    // The network file decides the board kind: this file gives NornetixBoxConnect,
                    // and network-eco.json gives NornetixBoxEco.
                    Assert.Equal(ComponentType.NornetixBoxConnect, driver.Board_kindOfConnectedDeviceGet(false));

                    Dictionary<int, NetworkRow> network = driver.Netw_networkGet();
                    // Keys are sorted first, because the dictionary's order is not part of what is
                    // checked.
                    Assert.Equal(new[] { 1, 2, 3, 4 }, network.Keys.OrderBy(k => k));
                    Assert.Equal("vlv", network[2].type);
                    Assert.Equal(Communication.Rf, network[3].netw);
                    Assert.Equal(103, network[3].addr);
                    Assert.Equal(Communication.Virtual, network[4].netw);
                    // Versions are indexed by node number, here node 2.
                    Assert.Equal("12035.1.3.0", driver.Netw_versionGet()[2]);

                    Dictionary<Setting, ConfigRow> config = driver.Node_configGet(2);
                    ConfigRow automin = config[Setting.NodeConfigAutomaticMinimum];
                    Assert.Equal(10, automin.value);
                    Assert.Equal(100, automin.max);
                    Assert.Equal(5, automin.step);
                    Assert.Equal(50, config[Setting.NodeConfigMaximumFlow].value);

                    // 25 lies inside the reported range up to 100 and is a multiple of the step 5,
                    // so it is accepted.
                    Assert.True(driver.Node_configSet(2, automin.parameterId, 25));
                    // A value outside the range is refused and leaves the setting as it was.
                    Assert.False(driver.Node_configSet(2, automin.parameterId, 250));
                    // Read back from the device, the value is still 25 after the refused 250,
                    // which is above the maximum of 100.
                    Assert.Equal(25, driver.Node_configGet(2)[Setting.NodeConfigAutomaticMinimum].value);
                }
                finally
                {
                    driver.Connection_disconnect();
                }
            }
        }

        [Fact]
        public void EcoBoxTakesServiceSettingsOnlyAfterUnlockWithItsCode()
        {
            using (new DeviceStandIn("network-eco.json"))
            {
                var driver = new NornetixDriver();
                try
                {
                    Assert.True(driver.Connection_connect());
                    Assert.Equal(ComponentType.NornetixBoxEco, driver.Board_kindOfConnectedDeviceGet(false));
                    // The unlock call takes the board subtype together with the code.
                    int subtype = driver.Board_info().SubType;

                    // A wrong code is refused and leaves the box locked.
                    Assert.False(driver.Board_unlock(subtype, 1234));
                    // While locked the box does not list the setter, so the driver sends nothing.
                    Assert.False(driver.HeatPump_ParaSet(0, 30));

                    Assert.True(driver.Board_unlock(subtype, 4711));
                    // After the accepted code the same write succeeds and reads back as 30 on
                    // compressor speed 1.
                    Assert.True(driver.HeatPump_ParaSet(0, 30));
                    Assert.Equal(30, driver.HeatPump_ParaGet()[Setting.HeatPumpCompressorSpeed1].value);
                }
                finally
                {
                    driver.Connection_disconnect();
                }
            }
        }

        [Fact]
        public void EcoTemperaturesReadTheSameWithADecimalPoint()
        {
            using (new DeviceStandIn("network-eco.json"))
            {
                var driver = new NornetixDriver();
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try
                {
                    Assert.True(driver.Connection_connect());
                    // Switched after connecting and restored in finally, so later tests on this
                    // thread keep their culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    // "21.5 C" is 21.5 in a culture whose decimal separator is a point, too.
                    Dictionary<SensorType, double> temperatures = driver.Temperature_InfoGet();
                    Assert.NotEmpty(temperatures);
                    // Every reading must fall in -30..100; 21.5 read as 215 would fail this check.
                    Assert.All(temperatures.Values, t => Assert.InRange(t, -30, 100));
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    driver.Connection_disconnect();
                }
            }
        }
    }
}
