using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraReports.UI;
using WeldaVo.GUI;
using Xunit;

// Mono's Windows Forms does not take windows made on several threads at once (the test host crashed when
// two classes' window tests ran side by side): the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldaVo.Tests
{
    /// <summary>
    /// The tests that use the one Network.Instance. They run apart from the other tests: they change the serial
    /// port folder, and the report test opens the main window (Mono's Windows Forms does not take windows made
    /// on several threads at once).
    /// </summary>
    [CollectionDefinition("Network", DisableParallelization = true)]
    public class NetworkCollection
    {
    }

    /// <summary>
    /// The installation report's sections and the calibration report, read back from the texts of the pages
    /// that CreateDocument lays out. In the "Network" collection, as they fill the one Network.Instance.
    /// </summary>
    [Collection("Network")]
    public class ReportTests
    {
        [Fact]
        public void ComponentReportHoldsTheSettingsAndErrors_AndLeavesOutAHiddenBand()
        {
            var controller = LoadNetwork()[2];
            List<string> texts = null;
            // The main window (the report takes its pictures from it) lives on a thread of its own, and its
            // handlers leave the shared network with it.
            ServiceJobsTests.RunWithDialogCloser(() =>
            {
                using (Main main = NewMain())
                {
                    ServiceJobsTests.ForgetWindows();
                    var report = new ReportComponent(new PdfComponent(main, controller, null, null, null));
                    report.Bands["DetailReportBandServiceSettings"].Visible = false;
                    report.CreateDocument();
                    texts = Texts(report);
                }
            }, text => { });

            Assert.Equal(new[] { Constants_DNT.ToText("Setting", nameof(Constants.Setting.NodeConfigAutomaticMinimum)), "10" },
                texts.SkipWhile(t => t != Constants_DNT.ToText("Setting", nameof(Constants.Setting.NodeConfigAutomaticMinimum))).Take(2));
            Assert.Contains(Constants_DNT.ToText(Constants.ErrorType.ErrorConnectionLost), texts);
            // The service settings band is hidden: its setting and its title are left out.
            Assert.DoesNotContain(Constants_DNT.ToText("Setting", nameof(Constants.Setting.FanAbsoluteMinimumFanspeed)), texts);
            Assert.DoesNotContain("Service settings", texts);
        }

        [Fact]
        public void CalibrationReportListsTheCalibrationOfNode1()
        {
            var box = LoadNetwork()[1];
            box.SetFanCalibration(new Dictionary<Constants.FanCalib, Constants.FanCalibRow>
            {
                { Constants.FanCalib.Status, new Constants.FanCalibRow { Status = "done" } },
                { Constants.FanCalib.Valve2, new Constants.FanCalibRow { speed = 1450, dPf = 120, qOut = 75, kValue = 4321 } },
            });
            box.SetFanPerformance(new Dictionary<Constants.FanPerform, int> { { Constants.FanPerform.PressureTotal, 87 }, { Constants.FanPerform.PowerNow, 31 } });

            var report = new WeldaVo.PDF.ReportCalibration();
            report.CreateDocument();
            var texts = Texts(report);

            Assert.Contains("Calibration of " + Constants_DNT.ToText(box.Type), texts);
            Assert.Contains("DONE", texts);
            // The Status entry is the status above the table, not a row of it.
            Assert.Equal(new[] { "Valve2", "1450", "120", "75", "4321" }, texts.SkipWhile(t => t != "Valve2").Take(5));
            Assert.DoesNotContain("Status", texts);
            Assert.Contains(Constants_DNT.ToText(Constants.FanPerform.PressureTotal), texts);
            Assert.DoesNotContain(Constants_DNT.ToText(Constants.FanPerform.PowerNow), texts);
        }

        /// <summary>The texts of all pages of a report, in order (the stand-in keeps a page's bands internal).</summary>
        private static List<string> Texts(XtraReport report)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            return report.Pages
                .SelectMany(page => (IEnumerable<object>)page.GetType().GetProperty("Bands", flags).GetValue(page))
                .SelectMany(band => (List<string>)band.GetType().GetProperty("Texts", flags).GetValue(band))
                .ToList();
        }

        /// <summary>The program's main window, without a device (no serial port), as a user without roles.</summary>
        private static Main NewMain()
        {
            string noPorts = Path.Combine(Path.GetTempPath(), "no-ports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(noPorts);
            string portsFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", noPorts);
            try
            {
                return new Main(new string[0], new WeldeRa.BusinessObjects.User.User { firstName = "Ines", lastName = "Peeters" }, false);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", portsFolder);
                Directory.Delete(noPorts, true);
            }
        }

        private static readonly string[][] NetworkRows =
        {
            new[] { "1", "1", "box", "1", "0", "0", "0", "-", "auto", "0", "20", "20", "-", "0", "255", "400", "0", "1", "21.5", "-" },
            new[] { "2", "3", "uc", "1", "0", "1", "1", "-", "man2", "15", "35", "40", "20", "0", "255", "50", "0", "1.2", "7" },
        };

        /// <summary>
        /// A network of a box (node 1) and a user controller (node 2) with a user setting and an error, loaded as
        /// the program loads an older version's file.
        /// </summary>
        private static SortedDictionary<int, InterfaceComponentsV2> LoadNetwork()
        {
            var networkList = NetworkRows.ToList();
            var box = OldComponent("WeldaVo.ClassComponentsBmb", networkList[0], "12038", "Hall");
            var controller = OldComponent("WeldaVo.ClassComponentsUcb", networkList[1], "12030", "Kitchen");
            SetField(controller, "userSettings", new List<string[]> { new[] { "0", "Automatic minimum level (%)", "10" } });
            SetField(controller, "serviceSettings", new List<string[]> { new[] { "MIN FAN SPEED", "", "25" } });
            SetField(controller, "errors", new List<string[]> { new[] { "3", "2", "", "Network connection lost! " } });
            Assert.True(Components.Network.Instance.ConvertFromOldV1File(networkList, new List<ClassComponentsInterface> { box, controller }));
            return Components.Network.Instance.Components;
        }

        private static ClassComponentsInterface OldComponent(string className, string[] networkRow, string productVersion, string location)
        {
            var component = (ClassComponentsInterface)Activator.CreateInstance(typeof(ClassComponentsInterface).Assembly.GetType(className), true);
            SetField(component, "nodeNetworkRow", networkRow);
            SetField(component, "productVersion", productVersion);
            SetField(component, "softwareVersion", "1.2.3");
            SetField(component, "productSerial", "ABCDEF123456");
            SetField(component, "location", location);
            foreach (var list in new[] { "sensorValues", "userSettings", "serviceSettings", "errors", "fanCalib", "fanPerform" })
                SetField(component, list, new List<string[]>());
            return component;
        }

        private static void SetField(object target, string name, object value)
        {
            typeof(ClassComponentsBase).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }
    }
}
