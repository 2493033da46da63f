using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using WeldaVo.Components;
using WeldaVo.GUI;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// The "Project report" view (UserControlChildFileInformation) on the Eco network of the device stand-in:
    /// the project data kept in Network.FileInformation, the Eco start-up wizard, and the installation and
    /// calibration reports as their preview shows them. In the "Network" collection, as they use Network.Instance.
    /// </summary>
    [Collection("Network")]
    public class ProjectReportTests : IClassFixture<ProjectReportTests.EcoNetwork>
    {
        private readonly EcoNetwork eco;

        public ProjectReportTests(EcoNetwork eco) { this.eco = eco; }

        /// <summary>
        /// The device stand-in's Eco network, scanned once, with what the views read of it (the box's heat pump
        /// settings and sensors, the user controller's settings and errors) read at once as the refresh thread would.
        /// </summary>
        public sealed class EcoNetwork : IDisposable
        {
            private readonly DeviceStandIn box = new DeviceStandIn("network-eco.json");

            public SortedDictionary<int, InterfaceComponentsV2> Components { get; }

            public EcoNetwork()
            {
                try
                {
                    Assert.True(Network.Instance.ConnectToDriver());
                    Network.Instance.InitialScanNetwork();
                    Assert.Equal(Constants.ComponentType.NornetixBoxEco, Network.Instance.Component(1).Type);
                    Network.Instance.Component(1).refreshDeviceSpecific();
                    Network.Instance.Component(1).refreshSensors();
                    Network.Instance.Component(4).refreshUserSettings();
                    Network.Instance.Component(4).refreshErrors();
                    Components = Network.Instance.Components;
                }
                finally
                {
                    Network.Instance.DisconnectDriver();
                    for (int i = 0; i < 300 && Network.Instance.DriverConnected; i++)
                        Thread.Sleep(100);
                }
            }

            public void Dispose()
            {
                box.Dispose();
            }
        }

        [Fact]
        public void ProjectDataPhotosAndSignaturesAreKeptAndComeBackAfterSaveAndOpen()
        {
            string file = Path.Combine(Path.GetTempPath(), "project-" + Guid.NewGuid().ToString("N") + ".dnt");
            try
            {
                OnEcoView((main, view) =>
                {
                    Field<TextEdit>(view, "textEditProjectName").Text = "Renovatie Peeters";
                    Field<TextEdit>(view, "textEditCity").Text = "Gent";
                    Field<TextEdit>(view, "textEditInstallerCompany").Text = "Klimaat BV";
                    Field<TextEdit>(view, "textEditInstallerName").Text = "Jan";
                    Field<ImageEdit>(view, "imageEdit1").Image = new Bitmap(40, 30);
                    // Both signatures are drawn in the signature window and confirmed with OK.
                    SignWith(view, "simpleButtonClientChangeSignature_Click", new Point(10, 10), new Point(200, 90));
                    SignWith(view, "simpleButtonInstallerChangeSignature_Click", new Point(20, 100), new Point(300, 40));

                    Constants.FileInformation kept = Network.Instance.FileInformation;
                    Assert.Equal("Renovatie Peeters", kept.projectName);
                    Assert.Equal("Gent", kept.city);
                    Assert.Equal("Klimaat BV", kept.installerCompany);
                    Assert.Equal("Jan", kept.installerName);
                    Assert.Equal(new Size(40, 30), kept.picture1.Size);
                    Assert.True(Drawn((Bitmap)kept.clientSignature, 100, 50));
                    Assert.True(Drawn((Bitmap)kept.installerSignature, 160, 70));
                    Assert.False(Drawn((Bitmap)kept.installerSignature, 100, 50));

                    main.saveNornetixNetworkToolFile(file);
                    Network.Instance.FileInformation = new Constants.FileInformation();
                    main.networkFilePath = file;
                    main.openNornetixNetworkToolFile();

                    Assert.Equal(4, main.FileVersion);
                    // The project report view shows them again (and leaves them in the network).
                    UserControlChildFileInformation reopened = ProjectReportView(main);
                    Assert.Equal("Renovatie Peeters", Field<TextEdit>(reopened, "textEditProjectName").Text);
                    Assert.Equal("Klimaat BV", Field<TextEdit>(reopened, "textEditInstallerCompany").Text);
                    Assert.Equal(new Size(40, 30), Field<ImageEdit>(reopened, "imageEdit1").Image.Size);
                    Assert.True(Drawn((Bitmap)Field<PictureBox>(reopened, "pictureBoxClientSignature").Image, 100, 50));
                    Assert.True(Drawn((Bitmap)Network.Instance.FileInformation.installerSignature, 160, 70));
                    Assert.Equal("Gent", Network.Instance.FileInformation.city);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EcoStartupWizardStepsThroughItsPagesAndStoresTheAnswers()
        {
            OnEcoView((main, view) =>
            {
                // A box of firmware 14 or later offers the wizard as intervention type.
                Field<ComboBoxEdit>(view, "comboBoxEditInterventionType").Text = Constants.InterventionType.EcoStartupWizard.ToString();
                Invoke(view, "comboBoxEdit1_SelectedIndexChanged", null, null);
                Assert.Equal(Constants.InterventionType.EcoStartupWizard.ToString(), Network.Instance.FileInformation.interventionType);
                var wizard = Field<WizardControl>(view, "wizardControlEco");
                Assert.Equal("Welcome", wizard.SelectedPage.Tag);
                Next(view, wizard);
                Assert.Equal("ConceptConfiguration", wizard.SelectedPage.Tag);
                // The box's installation type (1) is read live: the concept is set, so Yes is allowed.
                Assert.True(wizard.SelectedPage.AllowNext);
                Next(view, wizard);
                // The concept pages of the box's DHW/CH control and backups, up to the three-way valve.
                var pages = new List<string> { (string)wizard.SelectedPage.Tag };
                while ((string)wizard.SelectedPage.Tag != "CheckThreeWayValve" && pages.Count < 6)
                {
                    Next(view, wizard);
                    pages.Add((string)wizard.SelectedPage.Tag);
                }
                Assert.Equal("ConceptControlDhw", pages.First());
                // Its DHW sensor as the page shows it, at its true size (20 to 65 °C in the device stand-in).
                double dhw = Network.Instance.Component(1).SensorValues[Constants.SensorType.TemperatureExternalDhw];
                Assert.InRange(dhw, 20.0, 65.0);
                Assert.Equal("Temp SWW = " + dhw + "°C", Field<LabelControl>(view, "labelControlConceptControlDhwInfo").Text);
                Prev(view, wizard);                         // three-way valve: No
                Assert.Equal("CheckPump", wizard.SelectedPage.Tag);
                Invoke(view, "wizardControlEco_CancelClick", wizard, new System.ComponentModel.CancelEventArgs()); // pump: N.A.
                Assert.Equal("CheckFreshWaterStation", wizard.SelectedPage.Tag);
                Next(view, wizard);                         // fresh water station: Yes
                Next(view, wizard);                         // electric: Yes
                Next(view, wizard);                         // hydraulic: Yes
                Assert.Equal("Ventilation", wizard.SelectedPage.Tag);
                Next(view, wizard);
                Assert.Equal("Finish", wizard.SelectedPage.Tag);
                Assert.True(wizard.SelectedPage.AllowFinish);

                Dictionary<string, object> answers = Network.Instance.FileInformation.startupControlInfo;
                Assert.NotNull(answers);
                Assert.Equal(false, answers["checkEditHydr2"]);
                Assert.Equal(false, answers["checkEditHydr5"]);
                Assert.Equal(true, answers["checkEditHydr3"]);
                Assert.Equal(true, answers["checkEditElectric3"]);
                Assert.Equal(true, answers["checkEditElectric8"]);
                Assert.Equal(true, answers["checkEditHydr7"]);

                // Finish creates the report with the start-up control section.
                List<string> texts = Preview(() => Invoke(view, "wizardControl2_FinishClick", wizard, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal(new[] { "Check edit hydr 3", "True" }, texts.SkipWhile(t => t != "Check edit hydr 3").Take(2));
                Assert.Equal(new[] { "Check edit hydr 5", "False" }, texts.SkipWhile(t => t != "Check edit hydr 5").Take(2));
            }, "14.0.1");
        }

        [Fact]
        public void InstallationReportHoldsTheChosenSections()
        {
            OnEcoView((main, view) =>
            {
                Field<TextEdit>(view, "textEditProjectName").Text = "Renovatie Peeters";
                Field<ComboBoxEdit>(view, "comboBoxEditInterventionType").Text = Constants.InterventionType.EcoStartupReport.ToString();
                Invoke(view, "comboBoxEdit1_SelectedIndexChanged", null, null);
                Field<CheckEdit>(view, "checkEditHydr1").Checked = true;
                foreach (string section in new[] { "checkEditProjectInformation", "checkEditEcoStartupControl", "checkEditNetworkOverview", "checkEditUserSettings", "checkEditModBus", "checkEditErrors" })
                    Field<CheckEdit>(view, section).Checked = true;
                foreach (string section in new[] { "checkEditComponentInformation", "checkEditCommunicationInfo", "checkEditFanPerformance" })
                    Field<CheckEdit>(view, section).Checked = false;
                // Only the user controller (node 4) is chosen.
                var nodes = Field<CheckedComboBoxEdit>(view, "checkedComboBoxEditComponents");
                nodes.SetEditValue("4 - " + Constants_DNT.ToText(Network.Instance.Component(4).Type));

                List<string> texts = Preview(() => Invoke(view, "simpleButtonCreateReport_Click", null, EventArgs.Empty));

                Assert.Equal("Renovatie Peeters", texts.SkipWhile(t => t != "Project name:").Skip(1).First());
                Assert.Contains("Eco startup control", texts);
                Assert.Contains("UC1203000522", texts.SkipWhile(t => t != "Network overview"));
                // Node 4's settings: its user setting with its value, and its ModBus list.
                Assert.Equal(new[] { "Check edit hydr 1", "True" }, texts.SkipWhile(t => t != "Check edit hydr 1").Take(2));
                Assert.Equal(new[] { "4", "User controller" }, texts.SkipWhile(t => t != "Installation report").SkipWhile(t => t != "Node").Skip(1).Take(2));
                // Only node 4's settings and ModBus list: its manual button setting with the box's value.
                Assert.Equal(new[] { "Node config manual button 2", "60" }, texts.SkipWhile(t => t != "Node config manual button 2").Take(2));
                Assert.Equal(1, texts.Count(t => t == "User settings"));
                Assert.Contains("ModBus", texts);

                // A network of a ventilation box and a humidity controller only is named for its CO2 or RH sensors.
                MethodInfo create = typeof(Network).GetMethod("CreateComponent", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int, string, int, InterfaceComponentsV2> make = (node, type, productVersion) => (InterfaceComponentsV2)create.Invoke(Network.Instance,
                    new object[] { null, new Constants.NetworkRow { node = node, type = type, netw = Constants.Communication.Wired, stts = "-", tree = "1" }, productVersion, "1.2.3", "ABCDEF123456", true });
                Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2> { { 1, make(1, "box", 16056) }, { 2, make(2, "ucrh", 0) } };
                Assert.Equal(Strings.CommercialName_Box_NoValves_CO2OrRHSensors, Field<TextEdit>(ProjectReportView(main), "textEditSystem").Text);
            });
        }

        [Fact]
        public void CalibrationReportShowsTheCalibrationOfNode1()
        {
            OnEcoView((main, view) =>
            {
                List<string> texts = Preview(() => Invoke(view, "simpleButtonCalibrationReport_Click", null, EventArgs.Empty));
                Assert.Contains("Calibration of " + Constants_DNT.ToText(Network.Instance.Component(1).Type), texts);
                // The box's calibration table as the box reported it, row by row.
                Constants.FanCalibRow valve2 = Network.Instance.Component(1).FanCalibration[Constants.FanCalib.Valve2];
                Assert.Equal(new[] { "Valve2", valve2.speed.ToString(), valve2.dPf.ToString(), valve2.qOut.ToString(), valve2.kValue.ToString() },
                    texts.SkipWhile(t => t != "Valve2").Take(5));
            });
        }

        // ---- helpers ----

        /// <summary>
        /// On a UI thread: the main window (started without a device), then Network.Instance connected to the device
        /// stand-in's Eco network and scanned, and the project report view on it.
        /// </summary>
        private void OnEcoView(Action<Main, UserControlChildFileInformation> body, string boxVersion = "3.1.2")
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Main main = NewMain();
                    try
                    {
                        Network.Instance.Components = eco.Components;
                        SoftwareVersion.SetValue(eco.Components[1], boxVersion);
                        Network.Instance.FileInformation = new Constants.FileInformation();
                        body(main, ProjectReportView(main));
                    }
                    finally
                    {
                        SoftwareVersion.SetValue(eco.Components[1], "3.1.2");
                        // Leave no network behind: else Main asks at Dispose whether to upload it.
                        Network.Instance.IsUploaded = true;
                        main.Dispose();
                        Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
                        Network.Instance.FileInformation = new Constants.FileInformation();
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(4)))
                throw new TimeoutException("the test did not finish");
            if (error != null)
                throw new InvalidOperationException("UI thread failed: " + error.Message, error);
        }

        /// <summary>A component's software version, as its device reported it.</summary>
        private static readonly FieldInfo SoftwareVersion = typeof(ComponentBase).GetField("softwareVersion", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>The ribbon's "Project report": the view Main shows for it.</summary>
        private static UserControlChildFileInformation ProjectReportView(Main main)
        {
            main.selectViewType(Constants_DNT.ViewType.FileInformation);
            return (UserControlChildFileInformation)typeof(Main).GetField("mainMDI", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>The program's main window, without a device (no serial port), as a user without roles.</summary>
        private static Main NewMain()
        {
            string noPorts = Path.Combine(Path.GetTempPath(), "no-ports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(noPorts);
            string portsFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", noPorts);
            Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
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

        /// <summary>Runs the action while a timer waits for the modal form it opens, lets it act on it, then closes what is left.</summary>
        private static void WhileShown(Action show, Func<Form, bool> act)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                DateTime until = DateTime.Now.AddSeconds(30);
                timer.Tick += (s, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (form == null && DateTime.Now < until) return;
                    timer.Stop();
                    if (form != null && !act(form)) form.Close();
                };
                timer.Start();
                show();
            }
        }

        /// <summary>The texts the report preview shows, page by page; the preview is then closed.</summary>
        private static List<string> Preview(Action show)
        {
            var texts = new List<string>();
            WhileShown(show, form =>
            {
                Assert.Equal("Print Preview", form.Text);
                Collect(form, texts);
                return false;
            });
            return texts;
        }

        private static void Collect(Control control, List<string> texts)
        {
            foreach (Control child in control.Controls)
            {
                if (child is Label) texts.Add(child.Text);
                Collect(child, texts);
            }
        }

        /// <summary>Clicks the change-signature button, draws a line from a to b in the signature window and presses OK.</summary>
        private static void SignWith(UserControlChildFileInformation view, string handler, Point a, Point b)
        {
            WhileShown(() => Invoke(view, handler, null, EventArgs.Empty), form =>
            {
                Assert.IsType<SignaturePopup>(form);
                Invoke(form, "pictureEditSignature_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, a.X, a.Y, 0));
                Invoke(form, "pictureEditSignature_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, b.X, b.Y, 0));
                Invoke(form, "pictureEditSignature_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, b.X, b.Y, 0));
                Invoke(form, "simpleButtonOk_Click", null, EventArgs.Empty);
                return true;
            });
        }

        /// <summary>Whether the pixel is dark (on the drawn line).</summary>
        private static bool Drawn(Bitmap image, int x, int y)
        {
            for (int dx = -2; dx <= 2; dx++)
                for (int dy = -2; dy <= 2; dy++)
                    if (image.GetPixel(x + dx, y + dy).GetBrightness() < 0.5f) return true;
            return false;
        }

        private static void Next(UserControlChildFileInformation view, WizardControl wizard)
        {
            Invoke(view, "wizardControlEco_NextClick", wizard, new WizardCommandButtonClickEventArgs(wizard.SelectedPage));
        }

        private static void Prev(UserControlChildFileInformation view, WizardControl wizard)
        {
            Invoke(view, "wizardControlEco_PrevClick", wizard, new WizardCommandButtonClickEventArgs(wizard.SelectedPage));
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void Invoke(object target, string name, object sender, EventArgs e)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { sender, e });
        }
    }
}
