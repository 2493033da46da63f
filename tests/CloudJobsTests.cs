/*
 * Drives the program's cloud features end to end against the python cloud process that the
 * CloudStandIn fixture starts. Each test saves a login into the application settings. RunProgram
 * then starts Program.Main on a new STA thread, with a timer that hands the visible forms and the
 * ready main window to a per-test callback; the callback steps through the UI by reflection on
 * private fields and handlers. WithSavedSettings restores the four login settings afterwards and
 * resets Program's static login state, so no test sees another test's login. The upload test
 * instead opens its dialog on a UI thread of its own through RunOnUiThread. Both paths run inside
 * OnThisThread, so awaits in the forms resume on the thread that owns them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using WeldaVo.GUI;
using WeldeRa;
using WeldeRa.BusinessObjects.User;
using WeldeRa.Infra;
using WeldeRa.Infra.Constants;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// The cloud jobs of the newer version against the cloud stand-in: the start with a saved login, the
    /// upload of the network, edit user info, delete account and log out. Program.Main runs on a thread of its
    /// own as at a start without a device; each test logs in a user of its own.
    /// </summary>
    [Collection("CloudInstance")]
    public class CloudJobsTests : IClassFixture<CloudStandIn>
    {
        /// <summary>
        /// Every call and every saved LastEnvironment uses this one environment, so the saved
        /// settings and the client calls agree.
        /// </summary>
        private const CloudEnvironment Env = CloudEnvironment.PRD;
        /// <summary>
        /// Reaches private instance fields and handlers of the forms; used for every reflective
        /// lookup below.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The only settings that WithSavedSettings snapshots and restores; any other setting a
        /// test changes stays changed.
        /// </summary>
        private static readonly string[] Names = { "LastEnvironment", "LastUsername", "LastToken", "User" };
        private readonly CloudStandIn cloud;

        public CloudJobsTests(CloudStandIn cloud)
        {
            this.cloud = cloud;
        }

        /// <summary>
        /// Shorthand for the program's shared default settings; Save writes them to the user's
        /// settings store, which is why every test that changes them runs inside WithSavedSettings.
        /// </summary>
        private static Properties.Settings Settings => Properties.Settings.Default;

        [Fact]
        public void Start_SavedRefreshTokenLogsInWithoutTheLoginScreen()
        {
            WithSavedSettings(() =>
            {
                string email = SaveNewLogin("Rita");
                string savedToken = Settings.LastToken;
                string caption = null;

                // The callback waits for the ready main window, reads the user menu's caption and
                // closes the window, which ends the program.
                var seen = RunProgram((forms, main) =>
                {
                    if (main != null)
                    {
                        // The caption is expected to join the first and last name that
                        // SaveNewLogin gave the account, with an unverified marker.
                        caption = ((BarSubItem)typeof(Main).GetField("barSubItemUserManagement", Private).GetValue(main)).Caption;
                        main.Close();
                    }
                });

                // No login screen in the names seen shows that the saved refresh token was enough
                // to log in.
                Assert.DoesNotContain(nameof(LoginScreen), seen);
                Assert.Equal("Rita Refresh (Unverified)", caption);
                // Program.user is static and is only reset by WithSavedSettings after this block,
                // so it still holds the logged-in user here.
                Assert.Equal(email, Program.user.emailAddress);
                // The refresh token used is replaced by the new one, and the user is cached.
                Assert.False(string.IsNullOrEmpty(Settings.LastToken));
                Assert.NotEqual(savedToken, Settings.LastToken);
                // SaveNewLogin left Settings.User empty, so finding the e-mail in parsed JSON
                // proves that the start wrote the cache.
                Assert.Equal(email, (string)JObject.Parse(Settings.User)["emailAddress"]);
            });
        }

        [Fact]
        public void Start_CloudUnreachable_TheCachedUserIsUsed()
        {
            WithSavedSettings(() =>
            {
                // The saved token is never checked because the cloud can't be reached; the cached
                // JSON is the only source of the first name asserted below.
                Settings.LastEnvironment = Env.ToString();
                Settings.LastUsername = "cached@example.test";
                Settings.LastToken = "saved-refresh-token";
                Settings.User = "{\"firstName\":\"Cas\",\"lastName\":\"Cached\",\"emailAddress\":\"cached@example.test\"}";
                Settings.Save();
                bool mainShown = false;

                // Nothing listens on port 1 of this machine.
                var seen = RunProgram((forms, main) =>
                {
                    if (main != null)
                    {
                        mainShown = true;
                        main.Close();
                    }
                }, "http://127.0.0.1:1");

                Assert.True(mainShown);
                Assert.DoesNotContain(nameof(LoginScreen), seen);
                Assert.Equal("Cas", Program.user.firstName);
                // The token is left as saved, since without a reachable cloud no refresh replaced
                // it.
                Assert.Equal("saved-refresh-token", Settings.LastToken);
            });
        }

        [Fact]
        public void UploadToCloud_FormErrorsSendNothing_ThenTheProjectIsCreatedOnceAndHoldsTheDeviceAndFiles()
        {
            // A client is made on this process's URL.
            var api = new NornetixCloudAPI(cloud.Url);
            // It is put into the client's private static instance field, so code that goes through
            // the shared instance uses this client once it is logged in below.
            typeof(NornetixCloudAPI).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, api);
            // As the login screen does.
            api.SetApi(ApiType.INSTALLER);
            // Logs in with an account from the users file given to CloudStandIn; .Result blocks
            // the test thread until the login ends.
            Assert.True(api.Authenticate(Env, "ines@example.test", "Secret-1").Result);

            // A unique temp folder holds the files handed to the dialog; it is deleted in finally.
            string folder = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The python process stores uploads under DataFolder/projects, so whether that folder
            // exists tells whether any project was sent yet.
            string projects = Path.Combine(cloud.DataFolder, "projects");
            const string serial = "P123456-240315-001";
            // Network.Instance is shared by the whole process; its components, file information
            // and uploaded flag are captured here and put back in finally, so LoadNetwork and the
            // upload don't leak into other tests.
            var network = Components.Network.Instance;
            var components = network.Components;
            var fileInformation = network.FileInformation;
            bool uploaded = network.IsUploaded;
            // Holds the caption of every message box in the order it appeared; sentOnError
            // records, for each Error box, whether a project folder already existed.
            var boxes = new List<string>();
            var sentOnError = new List<bool>();
            // Two installations upload against one serial, so the test can show that the second
            // upload finds the project the first one created.
            var installations = new[] { Guid.NewGuid(), Guid.NewGuid() };
            try
            {
                LoadNetwork();
                // These three bytes are compared with the stored copy at the end.
                File.WriteAllBytes(Path.Combine(folder, "net.dnt"), new byte[] { 4, 5, 6 });
                RunOnUiThread(() =>
                {
                    foreach (Guid installation in installations)
                    {
                        // Each dialog gets the environment, its installation id and the names and
                        // paths of both files. Two WinForms timers drive it while ShowDialog runs
                        // the modal loop on this thread.
                        using (var form = new UploadDntToCloud(Env, installation, "net.dntj", Path.Combine(folder, "net.dntj"), "net.dnt", Path.Combine(folder, "net.dnt"), true))
                        using (var closer = new System.Windows.Forms.Timer { Interval = 100 })
                        using (var start = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            Stopwatch watch = Stopwatch.StartNew();
                            // Counts Uploaded boxes from earlier dialogs, so the closer can tell
                            // when this dialog's own upload has succeeded.
                            int uploadedBefore = boxes.Count(b => b == "Uploaded");
                            closer.Tick += (s, e) =>
                            {
                                // A visible form from the Windows Forms assembly is taken to be a
                                // message box; the dialog belongs to the program's assembly and is
                                // never matched.
                                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Assembly == typeof(Form).Assembly);
                                if (box != null)
                                {
                                    boxes.Add(box.Text);
                                    if (box.Text == "Error")
                                        sentOnError.Add(Directory.Exists(projects));
                                    box.Close();
                                }
                                else if (boxes.Count(b => b == "Uploaded") > uploadedBefore && form.Enabled)
                                {
                                    // Mono ignores the form's own Close() while it is disabled for
                                    // the upload; it stays open as after a failure: closed here.
                                    form.Close();
                                }
                                else if (watch.Elapsed > TimeSpan.FromSeconds(60))
                                    form.Close();
                            };
                            start.Tick += (s, e) =>
                            {
                                // Stopping at once means the form is filled and clicked a single
                                // time.
                                start.Stop();
                                // Calls the private click handler directly, skipping the button's
                                // enabled state, so the test also shows that the handler itself
                                // refuses bad input.
                                Action click = () => typeof(UploadDntToCloud).GetMethod("simpleButtonUploadDnt_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
                                var button = (SimpleButton)Field(form, "simpleButtonUploadDnt");
                                Field(form, "textEditProjectName").Text = "Kerkstraat 1";
                                Field(form, "textEditStreet").Text = "Kerkstraat";
                                Field(form, "textEditNumber").Text = "1";
                                Field(form, "textEditPostalCode").Text = "3011 AA";
                                Field(form, "comboBoxEditCountry").Text = "The Netherlands";
                                Field(form, "textEditNornetixSerial").Text = serial;
                                // An empty city is the first invalid case; the click that follows
                                // gives the first Error box.
                                Field(form, "textEditCity").Text = "";
                                // The button stays off while the form is incomplete; its handler
                                // refuses as well.
                                if (button.Enabled)
                                    boxes.Add("enabled with an empty field");
                                click();
                                Field(form, "textEditCity").Text = "Rotterdam";
                                // An altered serial is the second invalid case and gives the
                                // second Error box.
                                Field(form, "textEditNornetixSerial").Text = "P123456-241315-001";
                                if (button.Enabled)
                                    boxes.Add("enabled with a bad serial");
                                click();
                                Field(form, "textEditNornetixSerial").Text = serial;
                                // With every field valid, PerformClick goes through the button; if
                                // the button were still disabled nothing would happen, and the
                                // 60-second limit would end the dialog without an Uploaded box.
                                button.PerformClick();
                            };
                            // Both timers start before ShowDialog, which blocks; their 100 ms
                            // ticks then arrive inside its modal loop.
                            closer.Start();
                            start.Start();
                            form.ShowDialog();
                        }
                    }
                });

                // Each dialog must give two Error boxes then one Uploaded box; any "enabled with
                // ..." entry breaks this sequence.
                Assert.Equal(new[] { "Error", "Error", "Uploaded", "Error", "Error", "Uploaded" }, boxes);
                Assert.Equal(new[] { false, false, true, true }, sentOnError);
                // The second upload found the project of the first through its device.
                string projectFolder = Assert.Single(Directory.GetDirectories(projects));
                // GetProject finds the project by the device serial; its id must be the name of
                // the folder the python process made.
                var project = api.GetProject(Env, serial).Result;
                Assert.Equal(project.id.ToString(), Path.GetFileName(projectFolder));
                Assert.Equal(serial, Assert.Single(api.GetProjectDevices(Env, project.id).Result).serialNumber);
                foreach (Guid installation in installations)
                {
                    // Each installation gets its own subfolder, holding one folder per media type,
                    // named as the MediaType values used for the upload.
                    string json = File.ReadAllText(Path.Combine(projectFolder, installation.ToString(), "DntFileJson", "net.dntj"));
                    Assert.Contains(serial, JObject.Parse(json).ToString());
                    Assert.Equal(new byte[] { 4, 5, 6 }, File.ReadAllBytes(Path.Combine(projectFolder, installation.ToString(), "DntFileWin", "net.dnt")));
                }
                // The successful upload sets the shared network's uploaded flag; finally puts the
                // earlier value back.
                Assert.True(network.IsUploaded);
            }
            finally
            {
                // Restores the shared network even when an assertion above failed.
                network.Components = components;
                network.FileInformation = fileInformation;
                network.IsUploaded = uploaded;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EditUserInfo_SavesTheChangedFieldsThroughEditUserAsync()
        {
            WithSavedSettings(() =>
            {
                // A new account for each test, so edits and deletes can't clash with other tests'
                // users.
                string email = SaveNewLogin("Eddy");
                // A small state machine advanced by the 200 ms ticks: 0 waits for the main window,
                // 1 for the dialog, 2 for the dialog to close, and 3 means done.
                int step = 0;
                Main shownMain = null;
                var seen = RunProgram((forms, main) =>
                {
                    EditUserInfo dialog = forms.OfType<EditUserInfo>().FirstOrDefault();
                    if (step == 0 && main != null)
                    {
                        step = 1;
                        shownMain = main;
                        // BeginInvoke queues the menu handler so the tick returns at once; later
                        // ticks then find the dialog among the open forms.
                        main.BeginInvoke(new Action(() => typeof(Main).GetMethod("barButtonItemEditUserInfo_ItemClick", Private).Invoke(main, new object[] { null, null })));
                    }
                    else if (step == 1 && dialog != null)
                    {
                        step = 2;
                        Field(dialog, "textEditFirstName").Text = "Edwin";
                        // Only first name and phone change; the last name must come back as
                        // SaveNewLogin set it.
                        Field(dialog, "textEditPhoneNumber").Text = "+31 10 999 9999";
                        ((SimpleButton)Field(dialog, "simpleButtonSave")).PerformClick();
                    }
                    else if (step == 2 && dialog == null)
                    {
                        step = 3;
                        // Closing the main window ends Program.Main, so RunProgram's thread can
                        // join.
                        shownMain.Close();
                    }
                });

                // Reaching 3 shows that the dialog closed after the save; otherwise the 90-second
                // limit closed everything first.
                Assert.Equal(3, step);
                // Any message box would mean that the save reported an error.
                Assert.DoesNotContain(seen, name => name.StartsWith("box: "));
                Assert.Equal("Edwin", shownMain.user.firstName);
                // A new client logs in again, so the fields below come from the server and not
                // from the program's memory.
                var api = new NornetixCloudAPI(cloud.Url);
                Assert.True(api.Authenticate(Env, email, "Secret-2").Result);
                User stored = api.GetUserAsync(Env).Result;
                Assert.Equal("Edwin", stored.firstName);
                Assert.Equal("Refresh", stored.lastName);
                Assert.Equal("+31 10 999 9999", stored.phoneNumber);
            });
        }

        [Fact]
        public void DeleteAccount_RemovesTheUserAndClosesTheProgram()
        {
            WithSavedSettings(() =>
            {
                // The e-mail is kept to try a login with the deleted account at the end.
                string email = SaveNewLogin("Dora");
                int step = 0;
                var seen = RunProgram((forms, main) =>
                {
                    EditUserInfo dialog = forms.OfType<EditUserInfo>().FirstOrDefault();
                    if (step == 0 && main != null)
                    {
                        step = 1;
                        // Queued like the edit test, so the tick returns before the dialog
                        // appears.
                        main.BeginInvoke(new Action(() => typeof(Main).GetMethod("barButtonItemEditUserInfo_ItemClick", Private).Invoke(main, new object[] { null, null })));
                    }
                    else if (step == 1 && dialog != null)
                    {
                        // No step closes the main window here; the test relies on the delete to
                        // end the program.
                        step = 2;
                        ((SimpleButton)Field(dialog, "simpleButtonDelete")).PerformClick();
                    }
                });

                Assert.Equal(2, step);
                Assert.DoesNotContain(seen, name => name.StartsWith("box: "));
                // The delete must clear the saved token and the cached user.
                Assert.True(string.IsNullOrEmpty(Settings.LastToken));
                Assert.True(string.IsNullOrEmpty(Settings.User));
                // Wait wraps the CloudException from the refused login in an AggregateException,
                // which is why the inner exception is checked.
                var refused = Assert.Throws<AggregateException>(() => new NornetixCloudAPI(cloud.Url).Authenticate(Env, email, "Secret-2").Wait());
                Assert.IsType<CloudException>(refused.InnerException);
            });
        }

        [Fact]
        public void LogOut_ClearsTheSavedTokenAndUser_TheNextStartAsksForTheLogin()
        {
            WithSavedSettings(() =>
            {
                // The e-mail is not needed; only the saved login matters.
                SaveNewLogin("Lou");
                var seen = RunProgram((forms, main) =>
                {
                    if (main != null)
                        typeof(Main).GetMethod("barButtonItemLogOut_ItemClick", Private).Invoke(main, new object[] { null, null });
                });

                Assert.DoesNotContain(nameof(LoginScreen), seen);
                Assert.True(string.IsNullOrEmpty(Settings.LastToken));
                Assert.True(string.IsNullOrEmpty(Settings.User));

                // Second start with the cleared settings: the login screen must appear, and
                // closing it must end the program without any main window.
                bool mainShown = false;
                seen = RunProgram((forms, main) =>
                {
                    // |= keeps the flag set once any tick has seen a ready main window.
                    mainShown |= main != null;
                    forms.OfType<LoginScreen>().FirstOrDefault()?.Close();
                });
                Assert.Contains(nameof(LoginScreen), seen);
                Assert.False(mainShown);
            });
        }

        /// <summary>
        /// Makes a user in the stand-in, logs it in through the installer api and saves the login as the
        /// login screen does (without the cached user). Returns the user's e-mail address.
        /// </summary>
        private string SaveNewLogin(string firstName)
        {
            // The lowered first name plus the first 8 hex digits of a new Guid keeps each address
            // unique across runs; a name "Ab" gives "ab-", then eight hex digits, then the test
            // domain.
            string email = firstName.ToLower() + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.test";
            var api = new NornetixCloudAPI(cloud.Url);
            // Wait blocks until the account exists; a failure surfaces as an AggregateException
            // and ends the test.
            api.NewUserAsync(Env, new NewUser { emailAddress = email, password = "Secret-2", firstName = firstName, lastName = "Refresh", phoneNumber = "+31 10 000 1111" }).Wait();
            // The installer api is chosen before Authenticate, as in the upload test.
            api.SetApi(ApiType.INSTALLER);
            Assert.True(api.Authenticate(Env, email, "Secret-2").Result);
            Settings.LastEnvironment = Env.ToString();
            Settings.LastUsername = email;
            // The refresh token from this login is what the next start can use without a password.
            Settings.LastToken = api.GetRefreshToken(Env);
            // An empty cache lets a test see whether the start fills it.
            Settings.User = "";
            Settings.Save();
            return email;
        }

        private static void WithSavedSettings(Action test)
        {
            // Takes a snapshot of the four settings through the indexer; the finally block puts
            // them back even if the test throws.
            object[] saved = Names.Select(name => Settings[name]).ToArray();
            try
            {
                test();
            }
            finally
            {
                for (int i = 0; i < Names.Length; i++)
                    Settings[Names[i]] = saved[i];
                Settings.Save();
                // As before a start of the program.
                Program.LOGIN_OK = false;
                Program.user = null;
            }
        }

        /// <summary>
        /// Starts the program (Program.Main, no file, no device) as a new process would: a new cloud client on
        /// cloudUrl (the stand-in unless given), not logged in. Every 200 ms, on the program's thread, tick gets
        /// the visible forms and the main window once it has finished starting (else null). Other forms (message
        /// boxes) are closed. Returns the type names of the forms seen.
        /// </summary>
        private List<string> RunProgram(Action<List<Form>, Main> tick, string cloudUrl = null)
        {
            // A new client that is not logged in goes into the shared instance, so no token from
            // an earlier start in this process is reused.
            typeof(NornetixCloudAPI).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new NornetixCloudAPI(cloudUrl ?? cloud.Url));
            Program.LOGIN_OK = false;
            Program.user = null;
            // Empties the network's components, so the program starts as with no file.
            Components.Network.Instance.Components = new SortedDictionary<int, InterfaceComponentsV2>();
            // An empty temporary folder is set as NORNETIX_SERIAL_BY_ID, so the start finds no
            // device there; the old value is put back in finally.
            string noPorts = Path.Combine(Path.GetTempPath(), "no-ports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(noPorts);
            string portsFolder = Environment.GetEnvironmentVariable("NORNETIX_SERIAL_BY_ID");
            Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", noPorts);
            var seen = new List<string>();
            // Carries an exception from the program thread back to this thread, where Assert.Null
            // reports it.
            Exception error = null;
            try
            {
                var thread = new Thread(() =>
                {
                    try
                    {
                        OnThisThread(() =>
                        {
                        // The timer is made on the program thread, so its ticks run in the message
                        // loop that Program.Main pumps there.
                        using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                        {
                            Stopwatch watch = Stopwatch.StartNew();
                            timer.Tick += (s, e) =>
                            {
                                // Only visible forms count; hidden ones are neither reported nor
                                // closed.
                                var forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                                foreach (Form form in forms)
                                {
                                    // A message box (a form of Windows Forms itself) is noted by its caption and closed.
                                    string name = form.GetType().Assembly == typeof(Form).Assembly ? "box: " + BoxText(form) : form.GetType().Name;
                                    // Each name is kept once, in the order it was first seen.
                                    if (!seen.Contains(name))
                                        seen.Add(name);
                                    if (form.GetType().Assembly == typeof(Form).Assembly)
                                        form.Close();
                                }
                                // Ready once started and the splash screen has gone.
                                Main main = forms.OfType<SplashStartScreen>().Any() ? null : forms.OfType<Main>().FirstOrDefault(f => !f.initializing);
                                // After 90 s every open form is closed, so a stuck test still lets
                                // Main return within the 120 s join below, and its assertions then
                                // fail.
                                if (watch.Elapsed > TimeSpan.FromSeconds(90))
                                {
                                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                                        form.Close();
                                }
                                else
                                    tick(forms, main);
                            };
                            timer.Start();
                            // Program.Main is private and static; it is called by reflection with
                            // an empty argument array, so no file is given, and the timer ticks
                            // while it runs.
                            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
                        }
                        });
                    }
                    catch (Exception ex) { error = ex; }
                });
                // Windows Forms needs an STA thread; making it a background thread keeps a hung
                // program from keeping the test process alive.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(120)), "the program did not end");
                // Rethrows nothing itself; a non-null error from the program thread fails the test
                // here.
                Assert.Null(error);
                // No main window may be left open once the program has ended.
                Assert.Empty(Application.OpenForms.OfType<Main>());
                return seen;
            }
            finally
            {
                // Main.Service is static, so it is reset here for the next start.
                Main.Service = false;
                Environment.SetEnvironmentVariable("NORNETIX_SERIAL_BY_ID", portsFolder);
                Directory.Delete(noPorts, true);
            }
        }

        /// <summary>
        /// Runs action with the awaits of this thread's windows continuing on this thread. Mono's
        /// WindowsFormsSynchronizationContext posts every continuation through one control, made on the first
        /// thread of the process that made a window; for the time of the action it is one made here.
        /// </summary>
        private static void OnThisThread(Action action)
        {
            // Mono's private static invoke_control field; on a runtime without it the field is
            // null, the ?. calls skip the swap, and the action runs unchanged.
            FieldInfo field = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            using (var control = new Control())
            {
                // CreateControl makes the handle on this thread, so continuations posted through
                // it run here.
                control.CreateControl();
                object previous = field?.GetValue(null);
                field?.SetValue(null, control);
                try
                {
                    action();
                }
                finally
                {
                    // Puts the earlier control back, so windows on other threads keep their own
                    // continuations.
                    field?.SetValue(null, previous);
                }
            }
        }

        /// <summary>A message box's caption and text.</summary>
        private static string BoxText(Form box)
        {
            // Joins the caption with every private string field of the box's own type, so each
            // seen entry also shows the message.
            return box.Text + ": " + string.Join(" ", box.GetType().GetFields(Private).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        private static Control Field(Form form, string name)
        {
            // A wrong name makes GetField return null and GetValue throw a NullReferenceException;
            // a field that is not a Control fails the cast.
            return (Control)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// A box (node 1) in Network.Instance, loaded as the program loads an older version's file.
        /// </summary>
        private static void LoadNetwork()
        {
            // One row of an older file's node table; the same array is set on the component and
            // passed to the conversion.
            var row = new[] { "1", "1", "box", "1", "0", "0", "0", "-", "auto", "0", "20", "20", "-", "0", "255", "400", "0", "1", "21.5", "-" };
            // The true argument allows the non-public constructor of the type found by name in the
            // program's assembly.
            var box = (ClassComponentsInterface)Activator.CreateInstance(typeof(ClassComponentsInterface).Assembly.GetType("WeldaVo.ClassComponentsBmb"), true);
            var fields = new Dictionary<string, object> { { "nodeNetworkRow", row }, { "productVersion", "12038" }, { "softwareVersion", "1.2.3" }, { "productSerial", "ABCDEF123456" }, { "location", "Hall" } };
            // The remaining list fields get empty lists, so the conversion finds lists and not
            // null.
            foreach (var list in new[] { "sensorValues", "userSettings", "serviceSettings", "errors", "fanCalib", "fanPerform" })
                fields[list] = new List<string[]>();
            foreach (var field in fields)
                typeof(ClassComponentsBase).GetField(field.Key, Private).SetValue(box, field.Value);
            // The conversion must report success; otherwise the upload test would start with no
            // box in the network.
            Assert.True(Components.Network.Instance.ConvertFromOldV1File(new List<string[]> { row }, new List<ClassComponentsInterface> { box }));
        }

        private static void RunOnUiThread(Action action)
        {
            // Runs the action on a new STA thread inside OnThisThread; an exception there is
            // caught and carried back to the caller.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { OnThisThread(action); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // The 150 s limit covers two upload dialogs that are each closed after at most 60 s.
            if (!thread.Join(TimeSpan.FromSeconds(150)))
                throw new TimeoutException("the dialog did not close");
            if (error != null)
                throw new InvalidOperationException("UI thread failed", error);
        }
    }
}
