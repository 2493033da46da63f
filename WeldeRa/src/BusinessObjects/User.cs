using Newtonsoft.Json;
using WeldeRa.Infra.Constants;

namespace WeldeRa.BusinessObjects.User
{
    /// <summary>
    /// The signed-in user as the registration API returns it (users/me). The program keeps it as
    /// JSON in the User setting.
    /// </summary>
    public class User
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string emailAddress { get; set; }
        public string phoneNumber { get; set; }
        public InstallerRole InstallerRole { get; set; }
        public GlobalRoleInstaller GlobalRole { get; set; }
    }

    /// <summary>
    /// Sign-up of a new account; sent without a token.
    /// </summary>
    public class NewUser
    {
        public string emailAddress { get; set; }
        public string password { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string phoneNumber { get; set; }
    }

    /// <summary>
    /// Changes to the signed-in user. Fields left null are not sent, so they stay as they are.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class EditUser
    {
        public string emailAddress { get; set; }
        public string currentPassword { get; set; }
        public string newPassword { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string phoneNumber { get; set; }
    }
}
