/*
 * Starts the desktop app by applying the DevExpress skin, then tries to resume the last cloud
 * session from saved settings before falling back to a login dialog. A stored environment,
 * username and refresh token lead to a blocking re-authentication, and the refreshed token and the
 * user as JSON are written back. If that does not log in, a cached user JSON is accepted instead.
 * Main opens only when both LOGIN_OK and user are set.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeldeRa.BusinessObjects.User;
using WeldeRa.Infra;

namespace WeldaVo
{
    using System.Collections.Generic;
    using WeldeRa;
    using DevExpress.Skins;
    using DevExpress.LookAndFeel;
    using DevExpress.UserSkins;
    using GUI;
    using Newtonsoft.Json;
    using WeldeRa.Infra.Constants;
    static partial class Program
    {
        /// <summary>
        /// Static, so every login step below and the final check share one result, which starts as
        /// false and null.
        /// </summary>
        public static bool LOGIN_OK;
        public static User user;

        [STAThread]
        static void Main(string[] args = null)
        {
            try
            {

                UserLookAndFeel.Default.SkinName = "Office 2010 Silver";

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                SkinManager.EnableFormSkins();
                BonusSkins.Register();
                UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");

                // Passed to the Main form. It becomes true only after authentication, the user
                // fetch and the settings save all finish without throwing, and it is reset to
                // false when the cached user is used.
                bool refreshFailed = false;
                // All three settings must be present, and an environment name that is not a
                // CloudEnvironment member fails TryParse and skips the refresh.
                if (Enum.TryParse<CloudEnvironment>(WeldaVo.Properties.Settings.Default.LastEnvironment, out var environment)
                    && !string.IsNullOrEmpty(WeldaVo.Properties.Settings.Default.LastUsername)
                    && !string.IsNullOrEmpty(WeldaVo.Properties.Settings.Default.LastToken))
                {
                    try
                    {
                        NornetixCloudAPI.Instance.SetApi(ApiType.INSTALLER);
                        NornetixCloudAPI.Instance.SetRefreshToken(environment, WeldaVo.Properties.Settings.Default.LastToken);
                        // Wait blocks the UI thread until the call ends, and a failure arrives
                        // wrapped in AggregateException, which the last catch below swallows.
                        var authenticate = Task.Run(async () => { return await NornetixCloudAPI.Instance.Authenticate(environment); });
                        authenticate.Wait();
                        LOGIN_OK = authenticate.Result;
                        var getUser = Task.Run(async () => { return await NornetixCloudAPI.Instance.GetUserAsync(environment); });
                        getUser.Wait();
                        user = getUser.Result;

                        WeldaVo.Properties.Settings.Default.LastToken = NornetixCloudAPI.Instance.GetRefreshToken(environment);
                        WeldaVo.Properties.Settings.Default.User = JsonConvert.SerializeObject(user);
                        WeldaVo.Properties.Settings.Default.Save();
                        refreshFailed = true;
                    }
                    catch (CloudException)
                    {
                        //Do nothing
                    }
                    catch (System.Exception ex)
                        when (ex is CloudException)
                    {
                        //Do nothing
                    }
                    catch (System.Exception)
                    {
                        //Do nothing
                    }


                }

                // The cloud is not contacted here: a user serialized by an earlier run is restored
                // when the refresh left LOGIN_OK false.
                if (!LOGIN_OK && !string.IsNullOrEmpty(WeldaVo.Properties.Settings.Default.LastUsername) && !string.IsNullOrEmpty(WeldaVo.Properties.Settings.Default.LastToken) && !string.IsNullOrEmpty(WeldaVo.Properties.Settings.Default.User))
                {
                    user = JsonConvert.DeserializeObject<User>(WeldaVo.Properties.Settings.Default.User);
                    LOGIN_OK = true;
                    refreshFailed = false;
                }

                // This also covers the case where Authenticate returned true but GetUserAsync
                // threw, leaving user null.
                if (LOGIN_OK == false || user == null)
                {
                    var loginScreen = new LoginScreen(true);
                    loginScreen.ShowDialog();
                    LOGIN_OK = loginScreen.loginSuccesful;
                    user = loginScreen.loggedInUser;
                }


                if (LOGIN_OK && user != null)
                {

                    Application.Run(new Main(args, user, refreshFailed));
                }
            }
            catch (Exception)
            {
                
            }
        }
    }

    [Serializable]
    public class SaveObject
    {
        public List<ClassComponentsInterface> components;
        public List<string[]> networkList;
        public string kindOfMaster;
        public bool serviceChecked;

    }
}
