/*
 * Integration tests for the cloud API client, run against a local Python server started from
 * stubs/cloud/cloud.py. CloudStandIn starts that server once per test class, since xUnit's
 * IClassFixture hands the same instance to every test in CloudTests. It reads the server's base
 * URL from the first line the server prints, and it deletes the server's upload folder when
 * disposed. The tests log in with a password or a saved refresh token, read the user back, switch
 * api types and environments, and create projects, devices, uploads and companies, checking what
 * the client returns and what the server stored on disk.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using WeldeRa;
using WeldeRa.BusinessObjects.Companies;
using WeldeRa.BusinessObjects.Project;
using WeldeRa.Infra;
using WeldeRa.Infra.Constants;
using Xunit;

namespace WeldaVo.Tests
{
    /// <summary>
    /// Starts stubs/cloud/cloud.py with tests/data/cloud/users.json and a fresh upload folder,
    /// and stops it when the tests of the class are done.
    /// </summary>
    public sealed class CloudStandIn : IDisposable
    {
        /// <summary>
        /// The python3 server process; Dispose kills it if it is still running.
        /// </summary>
        private readonly Process process;
        /// <summary>
        /// Base address taken from the first line the server writes to standard output, with
        /// surrounding white space trimmed.
        /// </summary>
        public string Url { get; }
        /// <summary>
        /// Folder under the system temp path with a fresh GUID in its name, passed to the server as
        /// --data; the upload test reads stored files from it and Dispose deletes it.
        /// </summary>
        public string DataFolder { get; }

        /// <summary>
        /// Used by xUnit for the class fixture: tokens last 3600 seconds, an hour, far longer than
        /// any test here.
        /// </summary>
        public CloudStandIn() : this(3600) { }

        /// <summary>A stand-in whose access tokens last expiresIn seconds.</summary>
        internal CloudStandIn(int expiresIn)
        {
            // Walks up from the test output folder until some parent holds stubs/cloud/cloud.py,
            // so the tests run from any build output depth below the repository root.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "stubs", "cloud", "cloud.py")))
                dir = dir.Parent;
            // dir is null once the walk has passed the file-system root without finding the
            // script.
            if (dir == null)
                throw new InvalidOperationException("stubs/cloud/cloud.py not found above the test folder");

            DataFolder = Path.Combine(Path.GetTempPath(), "cloud-" + Guid.NewGuid().ToString("N"));
            // users.json is read from the data folder next to the test binaries, not from the
            // repository root found above.
            var users = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "cloud", "users.json");
            // The port is passed as 0, so the address to use is learned from the first output line
            // rather than fixed here; only standard output is redirected because only that line is
            // needed.
            process = Process.Start(new ProcessStartInfo("python3",
                $"\"{Path.Combine(dir.FullName, "stubs", "cloud", "cloud.py")}\" \"{users}\" --port 0 --data \"{DataFolder}\" --expires-in {expiresIn}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = false,
            });
            // Reads asynchronously so the wait below can give up after 20 seconds instead of
            // blocking on a server that never prints.
            var firstLine = process.StandardOutput.ReadLineAsync();
            // A null result means standard output closed before any line arrived, as when python3
            // exits at once.
            if (!firstLine.Wait(TimeSpan.FromSeconds(20)) || firstLine.Result == null)
            {
                // Kills the process and removes the data folder before failing, since a
                // constructor that throws leaves no object for the caller to dispose.
                Dispose();
                throw new InvalidOperationException("the cloud stand-in did not start");
            }
            Url = firstLine.Result.Trim();
        }

        public void Dispose()
        {
            try
            {
                // HasExited and Kill throw InvalidOperationException when the process is already
                // gone or was never started; the catch lets the cleanup below go on.
                if (!process.HasExited)
                {
                    process.Kill();
                    // Gives the killed server up to five seconds to end before its data folder is
                    // deleted.
                    process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException) { }
            process.Dispose();
            if (Directory.Exists(DataFolder))
                Directory.Delete(DataFolder, true);
        }
    }

    /// <summary>
    /// One server is shared by all tests of the class, but each test makes its own client, so
    /// tokens are never shared between tests, only the server's stored data.
    /// </summary>
    public class CloudTests : IClassFixture<CloudStandIn>
    {
        /// <summary>
        /// Environment used by every test; EachEnvironmentKeepsTheAgeOfItsOwnToken also logs in to
        /// DEV.
        /// </summary>
        private const CloudEnvironment Env = CloudEnvironment.PRD;
        /// <summary>
        /// Must match an account in tests/data/cloud/users.json, the file the server is started
        /// with.
        /// </summary>
        private const string Email = "ines@example.test";
        private const string Password = "Secret-1";
        private readonly CloudStandIn cloud;

        public CloudTests(CloudStandIn cloud)
        {
            this.cloud = cloud;
        }

        [Fact]
        public async Task PasswordLoginThenGetUserGivesTheUser()
        {
            var api = new NornetixCloudAPI(cloud.Url);

            Assert.True(await api.Authenticate(Env, Email, Password));
            var user = await api.GetUserAsync(Env);

            // The names and roles expected here come from that account in users.json.
            Assert.Equal("Ines", user.firstName);
            Assert.Equal("Installer", user.lastName);
            Assert.Equal(Email, user.emailAddress);
            Assert.Equal(InstallerRole.Pro, user.InstallerRole);
            Assert.Equal(GlobalRoleInstaller.SERVICEENGINEER, user.GlobalRole);
            // The role is read from the access token's claim as well.
            Assert.Equal("SERVICEENGINEER", api.GetGlobalRole(Env));

            // Another api type gets its own token for the next call.
            string userToken = api.GetRefreshToken(Env);
            api.SetApi(ApiType.INSTALLER);
            Assert.Equal(Email, (await api.GetUserAsync(Env)).emailAddress);
            // Comparing refresh tokens shows that a separate token was fetched for the installer
            // api rather than the user one being reused.
            Assert.NotEqual(userToken, api.GetRefreshToken(Env));
        }

        [Fact]
        public async Task EachEnvironmentKeepsTheAgeOfItsOwnToken()
        {
            // A separate server whose tokens last only 2 seconds, disposed at the end of the block
            // so it does not outlive the test.
            using (var shortLived = new CloudStandIn(2))
            {
                var api = new NornetixCloudAPI(shortLived.Url);
                Assert.True(await api.Authenticate(Env, Email, Password));
                // Timeline: PRD logs in at 0 s, DEV at about 1.5 s, and the call runs at about 2.7
                // s; with a 2-second lifetime PRD's token has expired by then (2.7 > 2) while
                // DEV's is only about 1.2 s old.
                await Task.Delay(1500);
                Assert.True(await api.Authenticate(CloudEnvironment.DEV, Email, Password));
                await Task.Delay(1200);
                // The PRD token has run out while the DEV one is fresh: PRD's is renewed.
                Assert.Equal(Email, (await api.GetUserAsync(Env)).emailAddress);
            }
        }

        [Fact]
        public async Task WrongPasswordOrNoCredentialsEndInCloudException()
        {
            // Each case uses a new client, so no token from an earlier login can make the call
            // succeed.
            var wrong = await Assert.ThrowsAsync<CloudException>(() => new NornetixCloudAPI(cloud.Url).Authenticate(Env, Email, "not-the-password"));
            Assert.Equal("Token request failed", wrong.Message);
            // The test expects the status under "Status code" as its enum name, BadRequest, rather
            // than the number 400.
            Assert.Equal("BadRequest", wrong.Details["Status code"]);

            // A client that neither logged in nor was given a refresh token.
            var none = await Assert.ThrowsAsync<CloudException>(() => new NornetixCloudAPI(cloud.Url).GetUserAsync(Env));
            Assert.Equal("Credentials needed", none.Message);

            // A wrong password is refused while the token of an earlier login is still valid.
            var api = new NornetixCloudAPI(cloud.Url);
            Assert.True(await api.Authenticate(Env, Email, Password));
            await Assert.ThrowsAsync<CloudException>(() => api.Authenticate(Env, Email, "not-the-password"));
        }

        [Fact]
        public async Task ATokenReplyThatIsNoTokenEndsInCloudException()
        {
            // Binds to port 0 so the system picks a free loopback port, then releases it for the
            // HttpListener to claim.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            // HttpListener prefixes must end with a slash.
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            try
            {
                // Answers a single request, whatever its path, with an HTML page and the default
                // status 200, so the client sees success with a body that is not a token.
                var reply = Task.Run(async () =>
                {
                    var context = await listener.GetContextAsync();
                    byte[] page = Encoding.UTF8.GetBytes("<html>Maintenance</html>");
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                });
                var api = new NornetixCloudAPI($"http://127.0.0.1:{port}");
                // The saved refresh token gets the client past the credentials check to the token
                // request, which the listener answers with HTML.
                api.SetRefreshToken(Env, "saved-refresh-token");
                var error = await Assert.ThrowsAsync<CloudException>(() => api.GetUserAsync(Env));
                // Unlike a refused login, which gives "Token request failed", an unreadable reply
                // surfaces as "Request failed".
                Assert.Equal("Request failed", error.Message);
            }
            finally
            {
                // Stops the listener whether or not the assertions passed; the reply task itself
                // is never awaited.
                listener.Stop();
            }
        }

        [Fact]
        public async Task RefreshTokenLoginAfterSetRefreshToken()
        {
            var first = new NornetixCloudAPI(cloud.Url);
            Assert.True(await first.Authenticate(Env, Email, Password));
            string refreshToken = first.GetRefreshToken(Env);
            Assert.False(string.IsNullOrEmpty(refreshToken));

            // As at program start: a new client that holds only the saved refresh token.
            var second = new NornetixCloudAPI(cloud.Url);
            second.SetRefreshToken(Env, refreshToken);
            // Authenticate without a password logs in with the refresh token set above.
            Assert.True(await second.Authenticate(Env));
            Assert.Equal(Email, (await second.GetUserAsync(Env)).emailAddress);
            // After the refresh-token login the client still holds a refresh token to save for the
            // next start.
            Assert.False(string.IsNullOrEmpty(second.GetRefreshToken(Env)));
        }

        [Fact]
        public async Task ProjectDeviceAndUploadedDataAreReadBack()
        {
            var api = new NornetixCloudAPI(cloud.Url);
            // The project, device, upload and company calls use the installer api type, which is
            // set before logging in.
            api.SetApi(ApiType.INSTALLER);
            Assert.True(await api.Authenticate(Env, Email, Password));

            var projectId = Guid.NewGuid();
            var installationId = Guid.NewGuid();
            // Serial built from the project id so repeated runs against the shared server don't
            // collide: "BOX" plus the first 8 hex digits, uppercased, such as BOX1A2B3C4D.
            string serial = "BOX" + projectId.ToString("N").Substring(0, 8).ToUpper();
            var created = await api.CreateProject(Env, new NewApiProjectInfo
            {
                id = projectId,
                projectReference = "Kerkstraat 1",
                street = "Kerkstraat",
                houseNumber = "1",
                postalCode = "1234 AB",
                city = "Utrecht",
                country = "NL",
                installationDate = DateTimeOffset.Now
            });
            Assert.Equal(projectId, created.id);

            var added = await api.AddProjectDevice(Env, projectId, new List<NewApiProjectDevice>
            {
                new NewApiProjectDevice { serialNumber = serial, id = Guid.NewGuid() }
            });
            Assert.Equal(new[] { serial }, added.Select(d => d.serialNumber));

            // The file names the device serial in its metadata; the test only checks that the
            // bytes come back unchanged.
            byte[] file = Encoding.UTF8.GetBytes("{\"Metadata\":{\"NornetixSerial\":\"" + serial + "\"}}");
            await api.UploadData(Env, projectId, installationId, MediaType.DntFileJson, "network.dntj", file);

            // The project is found by the serial of a device added to it.
            var found = await api.GetProject(Env, serial);
            Assert.Equal(projectId, found.id);
            Assert.Equal("Kerkstraat 1", found.projectReference);
            Assert.Equal(new[] { serial }, (await api.GetProjectDevices(Env, projectId)).Select(d => d.serialNumber));
            // Layout under the data folder: projects, then the project id, the installation id,
            // the media type name, and the file name.
            string stored = Path.Combine(cloud.DataFolder, "projects", projectId.ToString(), installationId.ToString(), "DntFileJson", "network.dntj");
            Assert.Equal(file, File.ReadAllBytes(stored));
        }

        [Fact]
        public async Task RegisteredCompanyIsVerifiedWithItsRequest()
        {
            var api = new NornetixCloudAPI(cloud.Url);
            api.SetApi(ApiType.INSTALLER);
            Assert.True(await api.Authenticate(Env, Email, Password));

            var company = await api.RegisterCompany(Env, new NewCompany { name = "Peeters Installaties" });
            // Single fails if the registration produced no verification request for this company,
            // or more than one.
            var request = (await api.GetAllVerificationRequests(Env)).Single(r => r.companyId == company.id);
            await api.VerifyRequest(Env, company.id, request);
            // Verification is checked with a fresh GetCompany read, not on the object
            // RegisterCompany returned.
            Assert.True((await api.GetCompany(Env, company.id)).verified);
        }
    }
}
