/*
 * Wraps the registration, system and installer app HTTP APIs of four cloud environments (DEV, INT,
 * TST and PRD) behind one shared instance. SetApi picks the client id and the base URLs of each
 * API, and an optional cloud base URL given to the constructor then replaces them. The user,
 * gateway, firmware, service, company and project methods all go through GetStringResponseAsync.
 * It builds the URL from the environment and API, asks GetTokenAsync for a bearer token when
 * authorisation is required, and returns the reply text reindented. GetTokenAsync keeps one token
 * and one fetch time per environment and renews a token only after its expires_in window has
 * passed, by a password grant or a refresh-token grant. Credentials or a refresh token must
 * therefore be supplied through Authenticate or SetRefreshToken before the first authorised call.
 */
using WeldeRa.BusinessObjects;
using WeldeRa.BusinessObjects.Companies;
using WeldeRa.BusinessObjects.Firmware;
using WeldeRa.BusinessObjects.Locations;
using WeldeRa.BusinessObjects.Project;
using WeldeRa.BusinessObjects.Service;
using WeldeRa.BusinessObjects.User;
using WeldeRa.Infra;
using WeldeRa.Infra.Constants;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace WeldeRa
{
    /// <summary>
    /// Holds mutable state that every caller of Instance shares: the api type, one pair of
    /// credentials for all environments, and a separate token and fetch time for each environment.
    /// </summary>
    public class NornetixCloudAPI
    {
        #region Fields

        /// <summary>
        /// Fetch time of each environment's current token, which GetTokenAsync reads together with
        /// that token's expires_in. An environment missing from the map counts as expired. SetApi
        /// clears the whole map, and Authenticate removes one entry when it is given new
        /// credentials, so the next call requests a token.
        /// </summary>
        private Dictionary<CloudEnvironment, DateTime> authenticationTime = new Dictionary<CloudEnvironment, DateTime>();

        /// <summary>
        /// One of these is copied into clientID by SetApi and sent as client_id with every token
        /// request: the user id for USER and USER_APIM, the installer id for INSTALLER and
        /// INSTALLER_APIM.
        /// </summary>
        private const string clientID_User = "<user-client-id>";
        private const string clientID_Installer = "<installer-client-id>";

        /// <summary>
        /// Sent as the Ocp-Apim-Subscription-Key header on both token requests and API requests of
        /// the matching environment. A key that is null or empty is left out of the request.
        /// </summary>
        private const string apimSubscriptionKey_DEV = "";
        private const string apimSubscriptionKey_INT = "<apim-subscription-key-int>";
        private const string apimSubscriptionKey_TST = "<apim-subscription-key-tst>";
        private const string apimSubscriptionKey_PRD = "<apim-subscription-key-prd>";

        /// <summary>
        /// Fixed endpoints of each environment, in a direct form and a gateway form. SetApi copies
        /// the ones the api type needs into the mutable fields further down, and UseCloudBaseUrl
        /// may then replace them.
        /// </summary>
        private const string authentication_baseUrl_DEV_direct = "https://dev-authentication.cloud.example/connect/token";
        private const string registration_baseUrl_DEV_direct = "https://dev-registration.cloud.example";
        private const string ducosystem_baseUrl_DEV_direct = "https://dev-system.cloud.example";
        private const string authentication_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/connect/token";
        private const string registration_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/registration";
        private const string ducosystem_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/system";

        private const string authentication_baseUrl_INT_direct = "https://int-authentication.cloud.example/connect/token";
        private const string registration_baseUrl_INT_direct = "https://int-registration.cloud.example";
        private const string ducosystem_baseUrl_INT_direct = "https://int-system.cloud.example";
        private const string authentication_baseUrl_INT_apim = "https://int-gateway.cloud.example/connect/token";
        private const string registration_baseUrl_INT_apim = "https://int-gateway.cloud.example/registration";
        private const string ducosystem_baseUrl_INT_apim = "https://int-gateway.cloud.example/system";

        private const string authentication_baseUrl_TST_direct = "https://tst-authentication.cloud.example/connect/token";
        private const string registration_baseUrl_TST_direct = "https://tst-registration.cloud.example";
        private const string ducosystem_baseUrl_TST_direct = "https://tst-system.cloud.example";
        private const string authentication_baseUrl_TST_apim = "https://tst-gateway.cloud.example/connect/token";
        private const string registration_baseUrl_TST_apim = "https://tst-gateway.cloud.example/registration";
        private const string ducosystem_baseUrl_TST_apim = "https://tst-gateway.cloud.example/system";

        private const string authentication_baseUrl_PRD_direct = "https://prd-authentication.cloud.example/connect/token";
        private const string registration_baseUrl_PRD_direct = "https://prd-registration.cloud.example";
        private const string ducosystem_baseUrl_PRD_direct = "https://prd-system.cloud.example";
        private const string authentication_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/connect/token";
        private const string registration_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/registration";
        private const string ducosystem_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/system";

        private const string authentication_baseUrl_PRD_apim_nornetix = "https://api.cloud.example/connect/token";
        private const string registration_baseUrl_PRD_apim_nornetix = "https://api.cloud.example/registration";
        private const string ducosystem_baseUrl_PRD_apim_nornetix = "https://api.cloud.example/system";

        private const string authenticationInstaller_baseUrl_DEV_direct = "https://dev-installer-authentication.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_DEV_direct = "https://dev-installer-registration.cloud.example";
        private const string ducoinstaller_baseUrl_DEV_direct = "https://dev-installerapp.cloud.example";
        private const string authenticationInstaller_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/installer-registration ";
        private const string ducoinstaller_baseUrl_DEV_apim = "https://dev-gateway.cloud.example/installerapp";

        private const string authenticationInstaller_baseUrl_INT_direct = "https://int-installer-authentication.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_INT_direct = "https://int-installer-registration.cloud.example";
        private const string ducoinstaller_baseUrl_INT_direct = "https://int-installerapp.cloud.example";
        private const string authenticationInstaller_baseUrl_INT_apim = "https://int-gateway.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_INT_apim = "https://int-gateway.cloud.example/installer-registration ";
        private const string ducoinstaller_baseUrl_INT_apim = "https://int-gateway.cloud.example/installerapp";

        private const string authenticationInstaller_baseUrl_TST_direct = "https://tst-installer-authentication.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_TST_direct = "https://tst-installer-registration.cloud.example";
        private const string ducoinstaller_baseUrl_TST_direct = "https://tst-installerapp.cloud.example";
        private const string authenticationInstaller_baseUrl_TST_apim = "https://tst-gateway.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_TST_apim = "https://tst-gateway.cloud.example/installer-registration ";
        private const string ducoinstaller_baseUrl_TST_apim = "https://tst-gateway.cloud.example/installerapp";

        private const string authenticationInstaller_baseUrl_PRD_direct = "https://prd-installer-authentication.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_PRD_direct = "https://prd-installer-registration.cloud.example";
        private const string ducoinstaller_baseUrl_PRD_direct = "https://prd-installerapp.cloud.example";
        private const string authenticationInstaller_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/connect/token";
        private const string registrationInstaller_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/installer-registration ";
        private const string ducoinstaller_baseUrl_PRD_apim = "https://prd-gateway.cloud.example/installerapp";

        /// <summary>
        /// Installer app base URLs. They stay null until SetApi picks an installer type, and the
        /// user types reset them to null. Only the project methods use NornetixApi.INSTALLER, and
        /// those methods reject user api types before any URL is built.
        /// </summary>
        private string ducoinstaller_baseUrl_DEV;
        private string ducoinstaller_baseUrl_INT;
        private string ducoinstaller_baseUrl_TST;
        private string ducoinstaller_baseUrl_PRD;

        /// <summary>
        /// Current token of each environment. GetTokenAsync replaces the whole object after every
        /// successful fetch, so the refresh token kept is the one from the latest reply.
        /// SetRefreshToken writes into whichever object is current at the time.
        /// </summary>
        private Token tokenDev = new Token();
        private Token tokenInt = new Token();
        private Token tokenTst = new Token();
        private Token tokenPrd = new Token();

        /// <summary>
        /// Credentials shared by all four environments and kept for the life of the instance. While
        /// both are non-empty, every renewal uses the password grant and any stored refresh token
        /// is ignored.
        /// </summary>
        private string username = "";
        private string password = "";

        /// <summary>
        /// These starting values equal what SetApi(ApiType.USER_APIM) assigns, with the installer
        /// fields left null. A fresh instance therefore behaves as if USER_APIM had been set: token
        /// endpoints direct, registration and system APIs through the gateway.
        /// </summary>
        private ApiType apiType = ApiType.USER_APIM;
        private string clientID = clientID_User;

        private string authentication_baseUrl_DEV = authentication_baseUrl_DEV_direct;
        private string authentication_baseUrl_INT = authentication_baseUrl_INT_direct;
        private string authentication_baseUrl_TST = authentication_baseUrl_TST_direct;
        private string authentication_baseUrl_PRD = authentication_baseUrl_PRD_direct;

        /// <summary>
        /// Registration base URLs. Every api type sets them, and the user, gateway registration and
        /// company methods all send their requests here.
        /// </summary>
        private string registration_baseUrl_DEV = registration_baseUrl_DEV_apim;
        private string registration_baseUrl_INT = registration_baseUrl_INT_apim;
        private string registration_baseUrl_TST = registration_baseUrl_TST_apim;
        private string registration_baseUrl_PRD = registration_baseUrl_PRD_apim;

        /// <summary>
        /// System base URLs used by the firmware and service methods. The installer types set them
        /// to null.
        /// </summary>
        private string ducosystem_baseUrl_DEV = ducosystem_baseUrl_DEV_apim;
        private string ducosystem_baseUrl_INT = ducosystem_baseUrl_INT_apim;
        private string ducosystem_baseUrl_TST = ducosystem_baseUrl_TST_apim;
        private string ducosystem_baseUrl_PRD = ducosystem_baseUrl_PRD_apim;

        #endregion Fields

        #region Instance

        /// <summary>
        /// Base URL of a stand-in for the cloud (stubs/cloud), from the WELDERA_CLOUD_URL
        /// environment variable or the constructor. When it is set, every environment's URLs
        /// become base + "/connect/token", "/registration", "/system" and "/installerapp"; when it
        /// is empty, the URLs above stay.
        /// </summary>
        private readonly string cloudBaseUrl;

        /// <summary>
        /// Reads the cloud base URL from the WELDERA_CLOUD_URL environment variable. When the
        /// variable is unset the value is null and the fixed URLs stay.
        /// </summary>
        public NornetixCloudAPI() : this(Environment.GetEnvironmentVariable("WELDERA_CLOUD_URL"))
        {
        }

        /// <summary>
        /// Stores the override and applies it at once. The override is kept in the instance, so
        /// SetApi applies it again after each change of api type.
        /// </summary>
        public NornetixCloudAPI(string cloudBaseUrl)
        {
            this.cloudBaseUrl = cloudBaseUrl;
            UseCloudBaseUrl();
        }

        /// <summary>
        /// Points the base URLs that the api type uses at cloudBaseUrl. The ones the api type
        /// leaves null stay null.
        /// </summary>
        private void UseCloudBaseUrl()
        {
            // Null or empty means no override; the fields keep what the initialisers or SetApi
            // assigned.
            if (string.IsNullOrEmpty(cloudBaseUrl))
                return;
            // Trailing slashes are dropped so each joined path has a single slash. A base that
            // ends in "/" and one that does not both give base + "/connect/token".
            string baseUrl = cloudBaseUrl.TrimEnd('/');

            // Token and registration URLs are replaced for every api type, because each type uses
            // both of them.
            authentication_baseUrl_DEV = authentication_baseUrl_INT = authentication_baseUrl_TST = authentication_baseUrl_PRD = baseUrl + "/connect/token";
            registration_baseUrl_DEV = registration_baseUrl_INT = registration_baseUrl_TST = registration_baseUrl_PRD = baseUrl + "/registration";
            // The PRD field stands for all four. SetApi sets the four fields of one API together,
            // all to URLs or all to null, so one check tells whether the current type uses that
            // API.
            if (ducosystem_baseUrl_PRD != null)
                ducosystem_baseUrl_DEV = ducosystem_baseUrl_INT = ducosystem_baseUrl_TST = ducosystem_baseUrl_PRD = baseUrl + "/system";
            if (ducoinstaller_baseUrl_PRD != null)
                ducoinstaller_baseUrl_DEV = ducoinstaller_baseUrl_INT = ducoinstaller_baseUrl_TST = ducoinstaller_baseUrl_PRD = baseUrl + "/installerapp";
        }

        /// <summary>
        /// Created on the first read of Instance through the parameterless constructor, so the
        /// environment variable is read at that moment. Later reads return the same object with all
        /// its stored state.
        /// </summary>
        private static NornetixCloudAPI instance;
        public static NornetixCloudAPI Instance
        {
            get
            {
                if (instance == null)
                    instance = new NornetixCloudAPI();
                return instance;
            }
        }

        /// <summary>
        /// The client id and base URLs change here, and the token clocks are cleared, so the next
        /// call fetches a token with this type's client id and scopes. INSTALLER and
        /// INSTALLER_APIM assign identical values, and USER_APIM differs from USER only in the
        /// registration and system URLs.
        /// </summary>
        public void SetApi(ApiType apiType)
        {
            this.apiType = apiType;
            // Only the fetch times are cleared; the tokens stay. Without stored credentials, the
            // next fetch therefore sends the earlier token's refresh token with the new client id.
            authenticationTime.Clear();
            // Each branch sets every URL field and gives null to the API the type does not use.
            // The system and installer fields are never both set.
            switch (apiType)
            {
                case ApiType.USER:
                    {
                        clientID = clientID_User;

                        authentication_baseUrl_DEV = authentication_baseUrl_DEV_direct;
                        authentication_baseUrl_INT = authentication_baseUrl_INT_direct;
                        authentication_baseUrl_TST = authentication_baseUrl_TST_direct;
                        authentication_baseUrl_PRD = authentication_baseUrl_PRD_direct;

                        registration_baseUrl_DEV = registration_baseUrl_DEV_direct;
                        registration_baseUrl_INT = registration_baseUrl_INT_direct;
                        registration_baseUrl_TST = registration_baseUrl_TST_direct;
                        registration_baseUrl_PRD = registration_baseUrl_PRD_direct;

                        ducosystem_baseUrl_DEV = ducosystem_baseUrl_DEV_direct;
                        ducosystem_baseUrl_INT = ducosystem_baseUrl_INT_direct;
                        ducosystem_baseUrl_TST = ducosystem_baseUrl_TST_direct;
                        ducosystem_baseUrl_PRD = ducosystem_baseUrl_PRD_direct;

                        ducoinstaller_baseUrl_DEV = null;
                        ducoinstaller_baseUrl_INT = null;
                        ducoinstaller_baseUrl_TST = null;
                        ducoinstaller_baseUrl_PRD = null;
                        break;
                    }
                case ApiType.USER_APIM:
                    {
                        clientID = clientID_User;

                        authentication_baseUrl_DEV = authentication_baseUrl_DEV_direct;
                        authentication_baseUrl_INT = authentication_baseUrl_INT_direct;
                        authentication_baseUrl_TST = authentication_baseUrl_TST_direct;
                        authentication_baseUrl_PRD = authentication_baseUrl_PRD_direct;

                        registration_baseUrl_DEV = registration_baseUrl_DEV_apim;
                        registration_baseUrl_INT = registration_baseUrl_INT_apim;
                        registration_baseUrl_TST = registration_baseUrl_TST_apim;
                        registration_baseUrl_PRD = registration_baseUrl_PRD_apim;

                        ducosystem_baseUrl_DEV = ducosystem_baseUrl_DEV_apim;
                        ducosystem_baseUrl_INT = ducosystem_baseUrl_INT_apim;
                        ducosystem_baseUrl_TST = ducosystem_baseUrl_TST_apim;
                        ducosystem_baseUrl_PRD = ducosystem_baseUrl_PRD_apim;

                        ducoinstaller_baseUrl_DEV = null;
                        ducoinstaller_baseUrl_INT = null;
                        ducoinstaller_baseUrl_TST = null;
                        ducoinstaller_baseUrl_PRD = null;
                        break;
                    }
                case ApiType.INSTALLER:
                case ApiType.INSTALLER_APIM:
                    {
                        clientID = clientID_Installer;

                        authentication_baseUrl_DEV = authenticationInstaller_baseUrl_DEV_direct;
                        authentication_baseUrl_INT = authenticationInstaller_baseUrl_INT_direct;
                        authentication_baseUrl_TST = authenticationInstaller_baseUrl_TST_direct;
                        authentication_baseUrl_PRD = authenticationInstaller_baseUrl_PRD_direct;

                        registration_baseUrl_DEV = registrationInstaller_baseUrl_DEV_direct;
                        registration_baseUrl_INT = registrationInstaller_baseUrl_INT_direct;
                        registration_baseUrl_TST = registrationInstaller_baseUrl_TST_direct;
                        registration_baseUrl_PRD = registrationInstaller_baseUrl_PRD_direct;

                        // Installer types have no system API. The firmware and service methods
                        // reject these types, so no request is ever built on these null bases.
                        ducosystem_baseUrl_DEV = null;
                        ducosystem_baseUrl_INT = null;
                        ducosystem_baseUrl_TST = null;
                        ducosystem_baseUrl_PRD = null;

                        ducoinstaller_baseUrl_DEV = ducoinstaller_baseUrl_DEV_direct;
                        ducoinstaller_baseUrl_INT = ducoinstaller_baseUrl_INT_direct;
                        ducoinstaller_baseUrl_TST = ducoinstaller_baseUrl_TST_direct;
                        ducoinstaller_baseUrl_PRD = ducoinstaller_baseUrl_PRD_direct;
                        break;
                    }
            }
            // The override runs last so that it replaces the URLs this switch just set. Its null
            // checks keep the APIs this type does not use at null.
            UseCloudBaseUrl();
        }

        #endregion Instance

        #region Authentication
        /// <summary>
        /// Credentials are stored before the token lookup, and each new value applies to every
        /// environment. New credentials always go to the token endpoint; without them the current
        /// token is kept while it is inside its expires_in window. Returns false only when a token
        /// was obtained without an access_token; request failures throw CloudException.
        /// </summary>
        public async Task<bool> Authenticate(CloudEnvironment environment, string username = "", string password = "", CancellationToken cancellationToken = default)
        {
            // An empty argument keeps the stored value. Authenticate(environment) alone therefore
            // reuses whatever credentials an earlier call stored.
            if (username != "")
                this.username = username;
            if (password != "")
                this.password = password;
            // The test looks at the arguments, not the fields. Passing any new credential drops
            // this environment's fetch time and forces a new token request even while the current
            // token is still inside its window. A call without credentials keeps the fetch time.
            if (username != "" || password != "")
                authenticationTime.Remove(environment);

            // GetTokenAsync is called directly, so a token is fetched or reused without sending
            // any API request.
            Token token = await GetTokenAsync(environment, cancellationToken);
            return (token != null && token.access_token != null);
        }

        /// <summary>
        /// Decodes the access token already stored for the environment and does not request or
        /// renew one, so Authenticate or another authorised call must have fetched it first.
        /// ParsJWT throws when no access token is stored. First throws InvalidOperationException
        /// when the token has no globalrole claim.
        /// </summary>
        public string GetGlobalRole(CloudEnvironment environment)
        {
            return ParsJWT(environment).Claims.First(claim => claim.Type == "globalrole").Value;
        }

        /// <summary>
        /// Returns the refresh token of the current token object, which after a fetch is the one
        /// the server last sent. An unknown environment gives null. A value read here and passed to
        /// SetRefreshToken on a new instance lets that instance renew without credentials.
        /// </summary>
        public string GetRefreshToken(CloudEnvironment environment)
        {
            switch (environment)
            {
                case CloudEnvironment.DEV:
                    return tokenDev.refresh_token;
                case CloudEnvironment.INT:
                    return tokenInt.refresh_token;
                case CloudEnvironment.TST:
                    return tokenTst.refresh_token;
                case CloudEnvironment.PRD:
                    return tokenPrd.refresh_token;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Writes into the current token object and leaves the fetch time alone, so the value is
        /// used only at the next renewal. On a new instance, which has no fetch time, that is the
        /// first authorised call, and it sends a refresh-token grant if no username and password
        /// are stored. An unknown environment is ignored.
        /// </summary>
        public void SetRefreshToken(CloudEnvironment environment, string refreshToken)
        {
            switch (environment)
            {
                case CloudEnvironment.DEV:
                    tokenDev.refresh_token = refreshToken;
                    break;
                case CloudEnvironment.INT:
                    tokenInt.refresh_token = refreshToken;
                    break;
                case CloudEnvironment.TST:
                    tokenTst.refresh_token = refreshToken;
                    break;
                case CloudEnvironment.PRD:
                    tokenPrd.refresh_token = refreshToken;
                    break;
            }
        }
        #endregion Authentication

        #region Users

        /// <summary>
        /// Registration is sent without a bearer token, so it works before any credentials or
        /// refresh token exist. An empty reply gives null; otherwise the reply text is deserialized
        /// into User.
        /// </summary>
        public async Task<User> NewUserAsync(CloudEnvironment environment, NewUser newUser, CancellationToken cancellationToken = default)
        {
            string response = await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.REGISTRATION, "/api/v1/users", BodyType.raw_json, JsonConvert.SerializeObject(newUser), authorisationRequired: false, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<User>(response);
            return null;
        }

        /// <summary>
        /// Reads the user who owns the current token. Like every authorised call, it may renew the
        /// token first.
        /// </summary>
        public async Task<User> GetUserAsync(CloudEnvironment environment, CancellationToken cancellationToken = default)
        {
            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.REGISTRATION, "/api/v1/users/me", BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<User>(response);
            return null;
        }
        /// <summary>
        /// Sends the serialized EditUser as a PATCH and returns the updated user from the reply, or
        /// null when the reply is empty.
        /// </summary>
        public async Task<User> EditUserAsync(CloudEnvironment environment, EditUser editedUser, CancellationToken cancellationToken = default)
        {
            string response = await GetStringResponseAsync(environment, new HttpMethod("PATCH"), NornetixApi.REGISTRATION, "/api/v1/users/me", BodyType.raw_json, JsonConvert.SerializeObject(editedUser), null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<User>(response);
            return null;
        }
        /// <summary>
        /// Sent without a bearer token. The address is placed into the JSON body by concatenation,
        /// and the reply is ignored, so returning means only that no exception was thrown.
        /// </summary>
        public async Task ForgotPasswordAsync(CloudEnvironment environment, string emailAddress, CancellationToken cancellationToken = default)
        {
            await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.REGISTRATION, "/api/v1/users/forgotpassword", BodyType.raw_json, "{\"emailAddress\": \"" + emailAddress + "\"}", null, false, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Deletes the token owner's account. The stored tokens and credentials are left as they
        /// are after the call.
        /// </summary>
        public async Task DeleteUserAsync(CloudEnvironment environment, CancellationToken cancellationToken = default)
        {
            await GetStringResponseAsync(environment, HttpMethod.Delete, NornetixApi.REGISTRATION, "/api/v1/users/me", BodyType.none, null, null, true, cancellationToken: cancellationToken);
        }

        #endregion Users

        #region Gateways Registration
        public async Task<bool> CheckGatewayState(CloudEnvironment environment, string gatewaySerialNumber, CancellationToken cancellationToken = default)
        {
            // Each guard throws a plain Exception, not CloudException, before any token fetch or
            // request. Here only the user api types pass.
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            // The serial number goes into the query string as given. An empty reply reads as not
            // in registration mode.
            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.REGISTRATION, "/api/v1/locations/gateways?serialNr=" + gatewaySerialNumber, BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
            {
                GatewayState gatewayState = JsonConvert.DeserializeObject<GatewayState>(response);
                return gatewayState.inRegistrationMode;
            }
            return false;
        }
        #endregion Gateways Registration

        #region Firmware
        /// <summary>
        /// Lists firmware from the system API; an empty reply gives null.
        /// </summary>
        public async Task<List<Firmware>> GetFirmwares(CloudEnvironment environment, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.DUCOSYSTEM, "/api/v1/firmware", BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<List<Firmware>>(response);
            return null;
        }

        /// <summary>
        /// Uploads multipart form data with the bytes under the field name "file" and
        /// firmwareFileName as their file name. If the name is empty or the bytes are null, the
        /// POST goes out with no content at all.
        /// </summary>
        public async Task<Firmware> UploadFirmware(CloudEnvironment environment, string firmwareFileName, byte[] firmwareFile, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.DUCOSYSTEM, "/api/v1/firmware", BodyType.formData, firmwareFileName, firmwareFile, true, cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<Firmware>(response);
            return null;
        }
        #endregion Firmware

        #region Service
        /// <summary>
        /// The firmware name is placed into a JSON body by concatenation and sent with PUT to the
        /// gateway's firmware endpoint.
        /// </summary>
        public async Task<bool> NornetixBoxUpdate(CloudEnvironment environment, string gatewaySerialNumber, string firmwareName, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string apiEndpoint = "/api/v1/firmware/gateways/" + gatewaySerialNumber;
            string body = "{\"firmwareName\":\"" + firmwareName + "\"}";
            // The reply is not read. True means only that no exception escaped.
            await GetStringResponseAsync(environment, HttpMethod.Put, NornetixApi.DUCOSYSTEM, apiEndpoint, BodyType.raw_json, body, null, true, cancellationToken);
            return true;
        }

        /// <summary>
        /// POSTs with no body to the gateway's reboot endpoint.
        /// </summary>
        public async Task<string> GatewayReboot(CloudEnvironment environment, string gatewaySerial, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string apiEndpoint = "/api/v1/service/gateways/" + gatewaySerial + "/reboot";
            // Returns the reply text as reformatted by GetStringResponseAsync.
            return await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.DUCOSYSTEM, apiEndpoint, BodyType.none, null, null, true, cancellationToken);
        }
        #endregion Service

        #region NornetixBoxes Service

        /// <summary>
        /// Serializes the ApiAction with Json.NET and sends it as a PATCH. The reply text is
        /// returned without being parsed into an object.
        /// </summary>
        public async Task<string> NornetixBoxAction(CloudEnvironment environment, string gatewaySerial, string nornetixBoxSerial, ApiAction action, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string apiEndpoint = "/api/v1/service/gateways/" + gatewaySerial + "/ducoboxes/" + nornetixBoxSerial + "/action";
            string body = JsonConvert.SerializeObject(action);
            return await GetStringResponseAsync(environment, new HttpMethod("PATCH"), NornetixApi.DUCOSYSTEM, apiEndpoint, BodyType.raw_json, body, null, true, cancellationToken);
        }

        /// <summary>
        /// Sends the serialized box configuration as a PATCH to the box's config endpoint and
        /// returns the reply text.
        /// </summary>
        public async Task<string> NornetixBoxConfig(CloudEnvironment environment, string gatewaySerialNumber, string ducoboxSerialNumber, ApiBoxConfig boxconfig, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string apiEndpoint = "/api/v1/service/gateways/" + gatewaySerialNumber + "/ducoboxes/" + ducoboxSerialNumber + "/config";
            string body = JsonConvert.SerializeObject(boxconfig);
            return await GetStringResponseAsync(environment, new HttpMethod("PATCH"), NornetixApi.DUCOSYSTEM, apiEndpoint, BodyType.raw_json, body, null, true, cancellationToken);
        }

        /// <summary>
        /// The node number goes into the path as a decimal integer. For example, node 3 of box B on
        /// gateway G gives /api/v1/service/gateways/G/ducoboxes/B/nodes/3/config.
        /// </summary>
        public async Task<string> NornetixBoxNodeConfig(CloudEnvironment environment, string gatewaySerialNumber, string ducoboxSerialNumber, int nodeNr, ApiNodeConfig nodeconfig, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.USER && apiType != ApiType.USER_APIM) throw new Exception("Wrong API TYPE");

            string apiEndpoint = string.Format("/api/v1/service/gateways/{0}/ducoboxes/{1}/nodes/{2}/config", gatewaySerialNumber, ducoboxSerialNumber, nodeNr);
            string body = JsonConvert.SerializeObject(nodeconfig);
            return await GetStringResponseAsync(environment, new HttpMethod("PATCH"), NornetixApi.DUCOSYSTEM, apiEndpoint, BodyType.raw_json, body, null, true, cancellationToken);
        }
        #endregion NornetixBoxes Service

        #region Companies

        /// <summary>
        /// The company methods need an installer api type and use the registration API. Unless the
        /// cloud base URL overrides them, the installer types point that API at the installer
        /// registration endpoints.
        /// </summary>
        public async Task<List<Company>> GetAllCompanies(CloudEnvironment environment, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.REGISTRATION, "/api/v1/companies", BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<List<Company>>(response);
            return null;
        }

        /// <summary>
        /// companyId is written in Guid's default form: lowercase hex digits in hyphen-separated
        /// groups.
        /// </summary>
        public async Task<Company> GetCompany(CloudEnvironment environment, Guid companyId, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.REGISTRATION, string.Format("/api/v1/companies/{0}", companyId), BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<Company>(response);
            return null;
        }

        /// <summary>
        /// Posts the NewCompany and returns the created company parsed from the reply, or null when
        /// the reply is empty.
        /// </summary>
        public async Task<Company> RegisterCompany(CloudEnvironment environment, NewCompany company, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string body = JsonConvert.SerializeObject(company);
            string response = await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.REGISTRATION, "/api/v1/companies", BodyType.raw_json, body, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<Company>(response);
            return null;
        }

        /// <summary>
        /// The id in the URL comes from company.id, and the serialized Company is sent as the PUT
        /// body.
        /// </summary>
        public async Task<Company> UpdateCompany(CloudEnvironment environment, Company company, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string body = JsonConvert.SerializeObject(company);
            string response = await GetStringResponseAsync(environment, HttpMethod.Put, NornetixApi.REGISTRATION, string.Format("/api/v1/companies/{0}", company.id), BodyType.raw_json, body, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<Company>(response);
            return null;
        }

        /// <summary>
        /// Deletes by id; the reply is not read.
        /// </summary>
        public async Task DeleteCompany(CloudEnvironment environment, Guid companyId, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            await GetStringResponseAsync(environment, HttpMethod.Delete, NornetixApi.REGISTRATION, string.Format("/api/v1/companies/{0}", companyId), BodyType.none, null, null, true, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Lists pending verification requests, or returns null when the reply is empty.
        /// </summary>
        public async Task<List<VerificationRequest>> GetAllVerificationRequests(CloudEnvironment environment, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.REGISTRATION, "/api/v1/companies/verifications", BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<List<VerificationRequest>>(response);
            return null;
        }

        /// <summary>
        /// Only the invite token goes into the body, joined by concatenation. The request's id goes
        /// into the path after the company id.
        /// </summary>
        public async Task VerifyRequest(CloudEnvironment environment, Guid companyId, VerificationRequest verificationRequest, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string body = "{\"inviteToken\":\"" + verificationRequest.inviteToken + "\"}";
            await GetStringResponseAsync(environment, HttpMethod.Put, NornetixApi.REGISTRATION, string.Format("/api/v1/companies/{0}/verification/{1}", companyId, verificationRequest.id), BodyType.raw_json, body, null, true, cancellationToken: cancellationToken);
        }

        #endregion Companies

        #region Projects

        /// <summary>
        /// Creates a project with PUT on the installer app API; the created project is parsed from
        /// the reply.
        /// </summary>
        public async Task<ApiProjectInfo> CreateProject(CloudEnvironment environment, NewApiProjectInfo projectInfo, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string body = JsonConvert.SerializeObject(projectInfo);
            string response = await GetStringResponseAsync(environment, HttpMethod.Put, NornetixApi.INSTALLER, "/api/v1/projects", BodyType.raw_json, body, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<ApiProjectInfo>(response);
            return null;
        }

        /// <summary>
        /// Looks up a project by box serial number in the query string; an empty reply gives null.
        /// </summary>
        public async Task<ApiProjectInfo> GetProject(CloudEnvironment environment, string ducoboxSerialNumber, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.INSTALLER, "/api/v1/projects?ducoboxSerialNumber=" + ducoboxSerialNumber, BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<ApiProjectInfo>(response);
            return null;
        }

        /// <summary>
        /// The whole device list is serialized as one JSON array and sent in a single PUT. The
        /// reply is read as the list of devices the server returns.
        /// </summary>
        public async Task<List<ApiProjectDevice>> AddProjectDevice(CloudEnvironment environment, Guid projectId, List<NewApiProjectDevice> devices, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string body = JsonConvert.SerializeObject(devices);
            string response = await GetStringResponseAsync(environment, HttpMethod.Put, NornetixApi.INSTALLER, string.Format("/api/v1/projects/{0}/devices", projectId), BodyType.raw_json, body, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<List<ApiProjectDevice>>(response);
            return null;
        }

        /// <summary>
        /// Lists the project's devices, or returns null when the reply is empty.
        /// </summary>
        public async Task<List<ApiProjectDevice>> GetProjectDevices(CloudEnvironment environment, Guid projectId, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            string response = await GetStringResponseAsync(environment, HttpMethod.Get, NornetixApi.INSTALLER, string.Format("/api/v1/projects/{0}/devices", projectId), BodyType.none, null, null, true, cancellationToken: cancellationToken);
            if (!string.IsNullOrEmpty(response))
                return JsonConvert.DeserializeObject<List<ApiProjectDevice>>(response);
            return null;
        }

        /// <summary>
        /// Sends the raw bytes as the body, and this code sets no content type. The ids, the enum
        /// name of the media type and the file name travel in the query string. Null bytes send an
        /// empty POST, and the reply is ignored.
        /// </summary>
        public async Task UploadData(CloudEnvironment environment, Guid projectId, Guid installationId, MediaType mediaType, string fileName, byte[] file, CancellationToken cancellationToken = default)
        {
            if (apiType != ApiType.INSTALLER && apiType != ApiType.INSTALLER_APIM) throw new Exception("Wrong API TYPE");

            await GetStringResponseAsync(environment, HttpMethod.Post, NornetixApi.INSTALLER, string.Format("/api/v1/projects/{0}/uploadData?installationId={1}&mediaType={2}&fileName={3}", projectId, installationId, mediaType.ToString(), fileName), BodyType.binary, null, file, true, cancellationToken);
        }

        #endregion Projects

        #region Utility
        /// <summary>
        /// Returns the environment's current token and requests a new one only when its expires_in
        /// window has passed. The request uses the password grant when both a username and a
        /// password are stored, and otherwise the current token's refresh token. The reply replaces
        /// the stored token and restarts its clock.
        /// </summary>
        private async Task<Token> GetTokenAsync(CloudEnvironment environment, CancellationToken cancellationToken)
        {
            Token token;
            switch (environment)
            {
                case CloudEnvironment.DEV:
                    token = tokenDev;
                    break;
                case CloudEnvironment.INT:
                    token = tokenInt;
                    break;
                case CloudEnvironment.TST:
                    token = tokenTst;
                    break;
                case CloudEnvironment.PRD:
                    token = tokenPrd;
                    break;
                // An unknown environment reads the PRD token here. It never gets a fetch time, so
                // it counts as expired, and the URL switch below throws CloudException.
                default:
                    token = tokenPrd;
                    break;
            }

            // authenticationTime holds the fetch time of each environment's token. An environment
            // without one reads DateTime.MinValue, so for any realistic expires_in its first call
            // requests a token. Example: a token received at 10:00:00 with expires_in 3600 is
            // reused until 11:00:00 and renewed on the first call after that.
            authenticationTime.TryGetValue(environment, out DateTime fetched);
            if (fetched.AddSeconds(token.expires_in) < DateTime.Now)
            {
                // Changes the process-wide setting: TLS 1.2 is added, TLS 1.0 and 1.1 are removed,
                // and any other enabled protocols are kept. This runs before each token request,
                // not before ordinary API requests.
                ServicePointManager.SecurityProtocol = (ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12) & ~(SecurityProtocolType.Tls | SecurityProtocolType.Tls11);

                Uri url;
                switch (environment)
                {
                    case CloudEnvironment.DEV:
                        url = new Uri(authentication_baseUrl_DEV);
                        break;
                    case CloudEnvironment.INT:
                        url = new Uri(authentication_baseUrl_INT);
                        break;
                    case CloudEnvironment.TST:
                        url = new Uri(authentication_baseUrl_TST);
                        break;
                    case CloudEnvironment.PRD:
                        url = new Uri(authentication_baseUrl_PRD);
                        break;
                    default:
                        throw new CloudException("Cloud environment unknown");
                }
                try
                {
                    // A new HttpClient for each token request, disposed when the request ends.
                    using (HttpClient Http = new HttpClient())
                    {
                        using (var request = new HttpRequestMessage(HttpMethod.Post, url))
                        {
                            // The token request carries the same subscription key header as the
                            // environment's API requests.
                            switch (environment)
                            {
                                case CloudEnvironment.DEV:
                                    if (!string.IsNullOrEmpty(apimSubscriptionKey_DEV)) // if API has apim subscription key
                                    { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_DEV); }
                                    break;
                                case CloudEnvironment.INT:
                                    if (!string.IsNullOrEmpty(apimSubscriptionKey_INT)) // if API has apim subscription key
                                    { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_INT); }
                                    break;
                                case CloudEnvironment.TST:
                                    if (!string.IsNullOrEmpty(apimSubscriptionKey_TST)) // if API has apim subscription key
                                    { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_TST); }
                                    break;
                                case CloudEnvironment.PRD:
                                    if (!string.IsNullOrEmpty(apimSubscriptionKey_PRD)) // if API has apim subscription key
                                    { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_PRD); }
                                    break;
                                default:
                                    throw new CloudException("Cloud environment unknown");
                            }

                            List<KeyValuePair<string, string>> keyValuePairs = new List<KeyValuePair<string, string>>();
                            // The password grant wins whenever both values are stored. With
                            // neither credentials nor a refresh token, nothing is sent and
                            // CloudException is thrown, which the catch below rethrows unchanged.
                            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                            {
                                keyValuePairs.Add(new KeyValuePair<string, string>("grant_type", "password"));
                                keyValuePairs.Add(new KeyValuePair<string, string>("client_id", clientID));
                                keyValuePairs.Add(new KeyValuePair<string, string>("username", username));
                                keyValuePairs.Add(new KeyValuePair<string, string>("password", password));
                            }
                            else if (!string.IsNullOrEmpty(token.refresh_token))
                            {
                                keyValuePairs.Add(new KeyValuePair<string, string>("grant_type", "refresh_token"));
                                keyValuePairs.Add(new KeyValuePair<string, string>("client_id", clientID));
                                keyValuePairs.Add(new KeyValuePair<string, string>("refresh_token", token.refresh_token));
                            }
                            else
                            {
                                throw new CloudException("Credentials needed");
                            }
                            // The scopes follow the api type. Both lists include offline_access,
                            // the standard scope that asks for a refresh token.
                            if (apiType == ApiType.USER || apiType == ApiType.USER_APIM)
                            {
                                keyValuePairs.Add(new KeyValuePair<string, string>("scope", "offline_access ducocloud/service ducocloud/firmware ducocloud/registration/users/currentuser ducocloud/registration/locations/register ducocloud/registration/locations/management"));
                            }
                            else if (apiType == ApiType.INSTALLER || apiType == ApiType.INSTALLER_APIM)
                            {
                                keyValuePairs.Add(new KeyValuePair<string, string>("scope", "offline_access ducocloud/installerapp/project/management ducocloud/registration/users/currentuser ducocloud/registration/users/management "));
                            }
                            else
                            {
                                throw new CloudException("API type unknown");
                            }

                            // FormUrlEncodedContent encodes the pairs and sets the
                            // application/x-www-form-urlencoded content type.
                            request.Content = new FormUrlEncodedContent(keyValuePairs);

                            using (HttpResponseMessage response = await Http.SendAsync(request, cancellationToken))
                            {
                                // A failed token request keeps the old token and fetch time. The
                                // error details include the response body.
                                if (!response.IsSuccessStatusCode)
                                {
                                    Dictionary<string, string> details = new Dictionary<string, string>
                                    { { "Url", url.ToString() },
                                        { "Status code", response.StatusCode.ToString() },
                                        { "Reason", response.ReasonPhrase },
                                        { "Response content", await response.Content?.ReadAsStringAsync() }
                                    };
                                    throw new CloudException("Token request failed", details);
                                }
                                // The clock starts when the response arrives, before the body is
                                // read or parsed. A reply that then fails to deserialize has still
                                // reset the clock of this environment.
                                authenticationTime[environment] = DateTime.Now;
                                string reply = await response.Content.ReadAsStringAsync();

                                // The reply replaces the stored token object; the local token read
                                // above is discarded and the new object is returned.
                                switch (environment)
                                {
                                    case CloudEnvironment.DEV:
                                        tokenDev = JsonConvert.DeserializeObject<Token>(reply);
                                        return tokenDev;
                                    case CloudEnvironment.INT:
                                        tokenInt = JsonConvert.DeserializeObject<Token>(reply);
                                        return tokenInt;
                                    case CloudEnvironment.TST:
                                        tokenTst = JsonConvert.DeserializeObject<Token>(reply);
                                        return tokenTst;
                                    case CloudEnvironment.PRD:
                                        tokenPrd = JsonConvert.DeserializeObject<Token>(reply);
                                        return tokenPrd;
                                    default:
                                        throw new CloudException("Cloud environment unknown");
                                }
                            }
                        }
                    }
                }
                catch (Exception cex) when (cex is HttpRequestException | cex is OperationCanceledException)
                {
                    // The details hold the URL and the exception message, and the original
                    // exception becomes the inner exception.
                    Dictionary<string, string> details = new Dictionary<string, string>
                    { { "Url", url.ToString() },
                        { "Reason", cex.Message },
                    };
                    throw new CloudException("Token request failed", details, cex);
                }
                catch (CloudException)
                {
                    throw;
                }
            }
            // Inside its window the stored token is returned as it is, with no request.
            return token;
        }
        /// <summary>
        /// Takes the environment's stored token, falling back to PRD for an unknown environment,
        /// and decodes its access token with ReadToken, which only parses and checks neither
        /// signature nor lifetime.
        /// </summary>
        private JwtSecurityToken ParsJWT(CloudEnvironment environment)
        {
            Token token;
            switch (environment)
            {
                case CloudEnvironment.DEV:
                    token = tokenDev;
                    break;
                case CloudEnvironment.INT:
                    token = tokenInt;
                    break;
                case CloudEnvironment.TST:
                    token = tokenTst;
                    break;
                case CloudEnvironment.PRD:
                    token = tokenPrd;
                    break;
                default:
                    token = tokenPrd;
                    break;
            }

            if (!string.IsNullOrEmpty(token.access_token))
            {
                var handler = new JwtSecurityTokenHandler();
                var jwtSecurityToken = handler.ReadToken(token.access_token) as JwtSecurityToken;
                return jwtSecurityToken;
            }
            else
            {
                // A plain Exception, not CloudException, when no access token is stored.
                throw new Exception("No token available");
            }
        }

        /// <summary>
        /// Builds the URL from the chosen API and environment, adds the bearer token and
        /// subscription key, attaches the body that bodyType selects and sends the request. A
        /// successful JSON reply comes back reindented and any other text comes back as sent. A
        /// non-success status throws CloudException with the URL, status, reason and response body.
        /// </summary>
        private async Task<string> GetStringResponseAsync(CloudEnvironment environment, HttpMethod method, NornetixApi api, string apiEndpoint, BodyType bodyType = BodyType.none, string body = null, byte[] file = null, bool authorisationRequired = true, CancellationToken cancellationToken = default)
        {
            Uri url;
            // The URL is built before the try, so its errors are not wrapped. The apiType guards
            // in the public methods keep each call on an API whose base URLs the current type
            // sets; a null base would leave only the relative endpoint, and new Uri would throw
            // UriFormatException.
            switch (api)
            {
                case NornetixApi.REGISTRATION:
                    switch (environment)
                    {
                        case CloudEnvironment.DEV:
                            url = new Uri(registration_baseUrl_DEV + apiEndpoint);
                            break;
                        case CloudEnvironment.INT:
                            url = new Uri(registration_baseUrl_INT + apiEndpoint);
                            break;
                        case CloudEnvironment.TST:
                            url = new Uri(registration_baseUrl_TST + apiEndpoint);
                            break;
                        case CloudEnvironment.PRD:
                            url = new Uri(registration_baseUrl_PRD + apiEndpoint);
                            break;
                        default:
                            throw new CloudException("Cloud environment unknown");
                    }
                    break;
                case NornetixApi.DUCOSYSTEM:
                    switch (environment)
                    {
                        case CloudEnvironment.DEV:
                            url = new Uri(ducosystem_baseUrl_DEV + apiEndpoint);
                            break;
                        case CloudEnvironment.INT:
                            url = new Uri(ducosystem_baseUrl_INT + apiEndpoint);
                            break;
                        case CloudEnvironment.TST:
                            url = new Uri(ducosystem_baseUrl_TST + apiEndpoint);
                            break;
                        case CloudEnvironment.PRD:
                            url = new Uri(ducosystem_baseUrl_PRD + apiEndpoint);
                            break;
                        default:
                            throw new CloudException("Cloud environment unknown");
                    }
                    break;
                case NornetixApi.INSTALLER:
                    switch (environment)
                    {
                        case CloudEnvironment.DEV:
                            url = new Uri(ducoinstaller_baseUrl_DEV + apiEndpoint);
                            break;
                        case CloudEnvironment.INT:
                            url = new Uri(ducoinstaller_baseUrl_INT + apiEndpoint);
                            break;
                        case CloudEnvironment.TST:
                            url = new Uri(ducoinstaller_baseUrl_TST + apiEndpoint);
                            break;
                        case CloudEnvironment.PRD:
                            url = new Uri(ducoinstaller_baseUrl_PRD + apiEndpoint);
                            break;
                        default:
                            throw new CloudException("Cloud environment unknown");
                    }
                    break;
                default:
                    throw new CloudException("Unknown API");
            }

            try
            {
                // A new HttpClient for each request, disposed together with the request and
                // response.
                using (HttpClient Http = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(method, url))
                    {
                        if (authorisationRequired)
                        {
                            // The token is fetched inside the try, so its CloudException passes
                            // through the handler below. A JsonException from the token reply ends
                            // in the catch-all and is wrapped in CloudException.
                            Token token = await GetTokenAsync(environment, cancellationToken);
                            // token_type from the token reply becomes the scheme, for example
                            // Bearer, and the access token follows it.
                            request.Headers.Authorization = new AuthenticationHeaderValue(token.token_type, token.access_token);
                        }

                        // The subscription key header goes on every API request, whether or not
                        // authorisation is required.
                        switch (environment)
                        {
                            case CloudEnvironment.DEV:
                                if (!string.IsNullOrEmpty(apimSubscriptionKey_DEV)) // if API has apim subscription key
                                { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_DEV); }
                                break;
                            case CloudEnvironment.INT:
                                if (!string.IsNullOrEmpty(apimSubscriptionKey_INT)) // if API has apim subscription key
                                { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_INT); }
                                break;
                            case CloudEnvironment.TST:
                                if (!string.IsNullOrEmpty(apimSubscriptionKey_TST)) // if API has apim subscription key
                                { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_TST); }
                                break;
                            case CloudEnvironment.PRD:
                                if (!string.IsNullOrEmpty(apimSubscriptionKey_PRD)) // if API has apim subscription key
                                { request.Headers.Add("Ocp-Apim-Subscription-Key", apimSubscriptionKey_PRD); }
                                break;
                            default:
                                throw new CloudException("Cloud environment unknown");
                        }

                        // Content is attached only when its inputs are present. BodyType.none and
                        // missing inputs send no body; for example, raw_json with an empty body
                        // sends the request without content.
                        switch (bodyType)
                        {
                            case BodyType.raw_json:
                                if (!string.IsNullOrEmpty(body))
                                    request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                                break;
                            case BodyType.formData:
                                if (!string.IsNullOrEmpty(body) && file != null)
                                {
                                    // The multipart boundary is a fixed prefix followed by the
                                    // current time formatted in the invariant culture.
                                    var form = new MultipartFormDataContent("Upload----" + DateTime.Now.ToString(CultureInfo.InvariantCulture));
                                    form.Add(new StreamContent(new MemoryStream(file)), "file", body);
                                    request.Content = form;
                                }
                                break;
                            case BodyType.binary:
                                if (file != null)
                                    request.Content = new ByteArrayContent(file);
                                break;
                        }

                        // The caller's cancellation token is passed on, so cancelling while
                        // waiting ends in the catch-all below as a wrapped CloudException.
                        using (HttpResponseMessage response = await Http.SendAsync(request, cancellationToken))
                        {
                            if (!response.IsSuccessStatusCode)
                            {
                                Dictionary<string, string> details = new Dictionary<string, string>
                                { { "Url", url.ToString() },
                                    { "Status code", response.StatusCode.ToString() },
                                    { "Reason", response.ReasonPhrase },
                                    { "Response content", await response.Content?.ReadAsStringAsync() }
                                };
                                throw new CloudException("Request failed", details);
                            }

                            // On success, the reply is parsed, reparsed from its own text and
                            // written indented, and each run of three spaces is then widened to
                            // nine. With Json.NET's default two-space indent, a line two levels
                            // deep starts with four spaces and ends up with ten, while a line one
                            // level deep keeps two.
                            string reply = await response.Content.ReadAsStringAsync();
                            try
                            {
                                // An empty or non-JSON reply fails to parse, and the outer catch
                                // returns it unchanged. For an empty reply, the callers'
                                // IsNullOrEmpty checks then give null.
                                JToken jt = JToken.Parse(reply);
                                try
                                {
                                    return JToken.Parse(jt.ToString()).ToString(Formatting.Indented).Replace("   ", "         ");
                                }
                                catch (Exception)
                                {
                                    // Reached only if reparsing the first token's own text fails;
                                    // the first parse is then indented instead.
                                    return jt.ToString(Formatting.Indented).Replace("   ", "         ");
                                }
                            }
                            catch (Exception)
                            {
                                return reply;
                            }
                        }
                    }
                }
            }
            catch (Exception cex) when (!(cex is CloudException))
            {
                // As in GetTokenAsync, cancellation and timeouts are rethrown as CloudException
                // with the original exception inside. So is any other exception, for example a
                // JsonException while reading the token reply, so the public methods report it as
                // an error.
                Dictionary<string, string> details = new Dictionary<string, string>
                    { { "Url", url.ToString() },
                    { "Reason", cex.Message },
                };
                throw new CloudException("Request failed", details, cex);
            }
            catch (CloudException cex)
            {
                throw cex;
            }


        }
        #endregion
    }
}
