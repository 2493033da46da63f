/*
 * Runs the program's real entry point on its own STA thread while a forms timer on that thread
 * acts as the user. Before the run, the test points the cloud API at the CloudStandIn fixture,
 * blanks the saved login settings and sets the serial-port folder variable to an empty directory.
 * Results are kept in captured locals and checked only after the thread ends. The finally block
 * restores the settings, the variable and Main.Service whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeldaVo.GUI;
using WeldeRa;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// The program's start (Program.Main) against the cloud stand-in: the login screen logs in, the
    /// main window opens on the "no connection" view without the device, and closes.
    /// </summary>
    [Collection("CloudInstance")]
    public class StartTests : IClassFixture<CloudStandIn>
    {
        /// <summary>
        /// xUnit supplies this through IClassFixture, so one instance serves every test in this
        /// class.
        /// </summary>
        private readonly CloudStandIn cloud;

        public StartTests(CloudStandIn cloud)
        {
            this.cloud = cloud;
        }

        [Fact]
        public void Start_LoginScreenLogsIn_MainOpensOnNoConnectionWithoutTheDevice_AndCloses()
        {
            // This overwrites the private static field instance with an object built on the
            // fixture's Url, before Program.Main runs.
            typeof(NornetixCloudAPI).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new NornetixCloudAPI(cloud.Url));
            Assembly program = typeof(Main).Assembly;
            var settings = (ApplicationSettingsBase)program.GetType("WeldaVo.Properties.Settings").GetProperty("Default").GetValue(null);
            string[] names = { "LastEnvironment", "LastUsername", "LastToken", "User" };
            // The values are saved first so the finally block can restore them even when an assert
            // fails.
            object[] saved = names.Select(name => settings[name]).ToArray();
            // A fresh start: no saved login, so the login screen comes; no serial port, so no device; no
            // components left in the shared network by other tests.
            Components.Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
            foreach (string name in names)
                settings[name] = "";
            // The folder name is unique and the folder stays empty, so no port entries can be
            // found there.
            string noPorts = Path.Combine(Path.GetTempPath(), "no-ports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(noPorts);
            // The previous value may be null, and passing null back in the finally block removes
            // the variable again.
            string portsFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", noPorts);

            bool loginShown = false;
            var viewsSeen = new List<string>();
            try
            {
                Exception error = null;
                var thread = new Thread(() =>
                {
                    try
                    {
                        // A Windows Forms timer ticks through the message loop of the thread that
                        // created it. Its handler therefore runs on this thread, every 200 ms,
                        // inside the loops that Main starts.
                        using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                        {
                            Stopwatch watch = Stopwatch.StartNew();
                            timer.Tick += (s, e) =>
                            {
                                // The branches are tried in order, so the login is filled only
                                // once, and the main window is inspected only after its
                                // initializing flag clears.
                                LoginScreen login = Application.OpenForms.OfType<LoginScreen>().FirstOrDefault(f => f.Visible);
                                Main main = Application.OpenForms.OfType<Main>().FirstOrDefault(f => f.Visible);
                                if (login != null && !loginShown)
                                {
                                    loginShown = true;
                                    login.Controls["textEditUsername"].Text = "ines@example.test";
                                    login.Controls["textEditPassword"].Text = "Secret-1";
                                    ((Button)login.Controls["simpleButtonLogin"]).PerformClick();
                                }
                                else if (main != null && !main.initializing)
                                {
                                    viewsSeen.AddRange(Descendants(main).OfType<UserControlBase>().Where(c => c.Visible).Select(c => c.GetType().Name));
                                    // The names are appended on every tick, so duplicates pile up,
                                    // and only Contains is checked. The close at 60 s, or at 90 s
                                    // for all forms, ends the run before the 120 s Join.
                                    if (viewsSeen.Contains(nameof(UserControlChildNoConnection)) || watch.Elapsed > TimeSpan.FromSeconds(60))
                                        main.Close();
                                }
                                else if (watch.Elapsed > TimeSpan.FromSeconds(90))
                                {
                                    // ToList copies the forms first, because closing a form
                                    // changes OpenForms during the loop.
                                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                                        form.Close();
                                }
                            };
                            timer.Start();
                            // Invoke wraps anything that Main throws in a
                            // TargetInvocationException, which the catch stores in error for the
                            // test thread.
                            program.GetType("WeldaVo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
                        }
                    }
                    catch (Exception ex) { error = ex; }
                });
                // Windows Forms needs a single-threaded apartment. As a background thread, it
                // cannot keep the process alive if the Join times out.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the program did not end");
                Assert.Null(error);

                Assert.True(loginShown);
                var user = (WeldeRa.BusinessObjects.User.User)program.GetType("WeldaVo.Program").GetField("user").GetValue(null);
                Assert.Equal("Ines", user.firstName);
                Assert.Equal("ines@example.test", settings["LastUsername"]);
                Assert.Contains(nameof(UserControlChildNoConnection), viewsSeen);
                Assert.Empty(Application.OpenForms.OfType<Main>());
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                    settings[names[i]] = saved[i];
                settings.Save();
                // Main.Service is static and outlives this run, so it is set back to false for the
                // tests that follow.
                Main.Service = false;
                Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", portsFolder);
                Directory.Delete(noPorts, true);
            }
        }

        /// <summary>
        /// Walks the tree depth first and yields each child before that child's descendants. The
        /// parent itself is never yielded.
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
    }
}
