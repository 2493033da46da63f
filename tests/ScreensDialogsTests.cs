/*
 * Drives windowed code and a settings grid. The login screen runs on its own STA thread against
 * the CloudStandIn fixture, with timers that fill its fields, click and close message boxes.
 * MailTo is checked through the record that a mail handler from stubs/mail writes.
 * InheritedPropertyGrid must pass a row's tag to its change handler. Program settings and
 * environment variables that a test changes are put back in finally blocks.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using WeldaVo.GUI;
using WeldeRa;
using WeldeRa.Utility;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Tests that use NornetixCloudAPI.Instance, or open windows on a thread of their own, run alone:
    /// not beside other tests that open windows.
    /// </summary>
    [CollectionDefinition("CloudInstance", DisableParallelization = true)]
    public class CloudInstanceCollection
    {
    }

    /// <summary>
    /// The newer version's login screen against the cloud stand-in, and the e-mail of a network
    /// file through the mail handler stand-in (stubs/mail).
    /// </summary>
    [Collection("CloudInstance")]
    public class ScreensDialogsTests : IClassFixture<CloudStandIn>
    {
        /// <summary>
        /// The class fixture shares one CloudStandIn across all tests of this class.
        /// </summary>
        private readonly CloudStandIn cloud;

        public ScreensDialogsTests(CloudStandIn cloud)
        {
            this.cloud = cloud;
        }

        [Fact]
        public void LoginScreen_WrongPasswordShowsTheErrorAndStaysOpen_RightPasswordLogsInAndStoresTheSettings()
        {
            // The screen logs in through NornetixCloudAPI.Instance: point it at the stand-in.
            typeof(NornetixCloudAPI).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new NornetixCloudAPI(cloud.Url));
            // The program's settings (an internal class) through their public base class.
            var settings = (ApplicationSettingsBase)typeof(LoginScreen).Assembly.GetType("WeldaVo.Properties.Settings").GetProperty("Default").GetValue(null);
            // The four settings the login writes are saved first, then written back and saved in
            // the finally block, so the stored settings end as they began.
            string[] names = { "LastEnvironment", "LastUsername", "LastToken", "User" };
            object[] saved = names.Select(name => settings[name]).ToArray();
            bool errorShown = false, stayedOpen = false;
            LoginScreen login = null;
            try
            {
                RunOnUiThread(() =>
                {
                    using (login = new LoginScreen(true))
                    using (var closer = new System.Windows.Forms.Timer { Interval = 100 })
                    using (var start = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // The error message box is noted and closed by its own timer: a timer does
                        // not tick again while its own Tick handler runs (Mono).
                        Stopwatch watch = Stopwatch.StartNew();
                        closer.Tick += (s, e) =>
                        {
                            // Any visible form other than the login screen counts as the error
                            // box. With none after 60 seconds, the login screen is closed, which
                            // ends ShowDialog well within RunOnUiThread's 90-second limit.
                            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != login && f.Visible);
                            if (box != null)
                            {
                                errorShown = true;
                                box.Close();
                            }
                            else if (watch.Elapsed > TimeSpan.FromSeconds(60))
                            {
                                login.Close();
                            }
                        };
                        start.Tick += (s, e) =>
                        {
                            // Stopped first so the fields are filled only once. stayedOpen is
                            // taken right after the wrong-password click: the screen must still be
                            // visible, with no success flag and no user.
                            start.Stop();
                            ((ComboBoxEdit)login.Controls["comboBoxEditEnvironment"]).EditValue = WeldeRa.Infra.Constants.CloudEnvironment.PRD;
                            login.Controls["textEditUsername"].Text = "ines@example.test";
                            login.Controls["textEditPassword"].Text = "wrong";
                            ((SimpleButton)login.Controls["simpleButtonLogin"]).PerformClick();
                            stayedOpen = login.Visible && !login.loginSuccesful && login.loggedInUser == null;
                            login.Controls["textEditPassword"].Text = "Secret-1";
                            ((SimpleButton)login.Controls["simpleButtonLogin"]).PerformClick();
                        };
                        closer.Start();
                        start.Start();
                        // ShowDialog runs the message loop that makes both timers tick, and
                        // returns when the screen closes.
                        login.ShowDialog();
                    }
                });

                // The flags were set on the UI thread, which RunOnUiThread joined before these
                // checks.
                Assert.True(errorShown);
                Assert.True(stayedOpen);
                Assert.True(login.loginSuccesful);
                Assert.Equal("Ines", login.loggedInUser.firstName);
                // The login must have stored the environment name, the user name, a token, and the
                // user as JSON text.
                Assert.Equal("PRD", settings["LastEnvironment"]);
                Assert.Equal("ines@example.test", settings["LastUsername"]);
                Assert.False(string.IsNullOrEmpty((string)settings["LastToken"]));
                Assert.Equal("Ines", (string)JObject.Parse((string)settings["User"])["firstName"]);
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                {
                    settings[names[i]] = saved[i];
                }
                settings.Save();
            }
        }

        [Fact]
        public void MailTo_OpensANewMessageWithSubjectBodyAndAttachmentThroughTheMailHandler()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mailto-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string record = Path.Combine(folder, "record.jsonl");
            // A three-byte file serves as the attachment; its path and size must come back
            // unchanged in the record.
            string attachment = Path.Combine(folder, "NornetixNetwork_P123456_241214-101500.dnt");
            File.WriteAllBytes(attachment, new byte[] { 1, 2, 3 });
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // With stubs/mail first on PATH, the handler MailTo starts is the repository's,
                // and XDG_EMAIL_RECORD names the file it writes.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(RepositoryFolder(), "stubs", "mail") + Path.PathSeparator + path);
                Environment.SetEnvironmentVariable("XDG_EMAIL_RECORD", record);

                MailTo mail = new MailTo();
                mail.AddAttachment(attachment);
                // The body holds quotes, an apostrophe, $HOME, a backslash and backticks, so the
                // equality check below shows that none was expanded or escaped on the way.
                mail.SendMailPopup("REF-1 - Nornetix Network Tool: x.dnt", "REPORT AUTHOR: Jo \"Q\" O'Neil\n\nREPORT NOTES: \n-------------------\n$HOME \\ `x`");

                // Single requires exactly one recorded message: a JSON object with subject, body
                // and an attach list.
                JObject message = JObject.Parse(File.ReadAllLines(record).Single());
                Assert.Equal("REF-1 - Nornetix Network Tool: x.dnt", (string)message["subject"]);
                Assert.Equal("REPORT AUTHOR: Jo \"Q\" O'Neil\n\nREPORT NOTES: \n-------------------\n$HOME \\ `x`", (string)message["body"]);
                Assert.Equal(attachment, (string)message["attach"][0]["path"]);
                Assert.Equal(3, (int)message["attach"][0]["size"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("XDG_EMAIL_RECORD", null);
                Directory.Delete(folder, true);
            }
        }

        private static string RepositoryFolder()
        {
            // Walks up from the test binaries' folder to the first folder that contains
            // stubs/mail.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "mail")))
                dir = dir.Parent;
            return dir.FullName;
        }

        private static void RunOnUiThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            // Windows Forms dialogs need an STA thread. As a background thread, it cannot keep the
            // process alive if a dialog hangs past the join.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("the dialog did not close");
            // An exception from the action is caught on that thread and thrown again here,
            // wrapped, on the test thread.
            if (error != null)
                throw new InvalidOperationException("UI thread failed", error);
        }
    }

    /// <summary>
    /// NodeSettings carries a Tag attribute of Fan, and the grid must hand that text to
    /// CellValueChanged as the row's Tag.
    /// </summary>
    public class SettingsGridTests
    {
        public class NodeSettings
        {
            [Tag("Fan"), Category("Fan")]
            public int FanPwmFrequency { get; set; }
        }

        [Fact]
        public void EditingASettingRowHandsTheHandlerTheSettingTypeOfTheRow()
        {
            var grid = new WeldaVo.GUI.InheritedPropertyGrid();
            var settings = new NodeSettings();
            object tag = null;
            grid.CellValueChanged += (s, e) => tag = e.Row.Tag;
            grid.SelectedObject = settings;

            // The Windows Forms grid edits a value through the descriptor of the object it shows.
            object shown = ((PropertyGrid)grid).SelectedObject;
            // The value is set through the descriptor of the object the base PropertyGrid shows,
            // and it must still land in settings.
            TypeDescriptor.GetProperties(shown)["FanPwmFrequency"].SetValue(shown, 2);

            Assert.Equal(2, settings.FanPwmFrequency);
            Assert.Equal("Fan", tag);
        }
    }
}
