/*
 * Runs the app's Pelvomex client end to end against a local copy of the API started in the same
 * process. One fixture per test class starts the server, points the client at it through the
 * stored endpoint setting and sets up the app identity. Each test then builds fresh accounts with
 * the helpers and drives one route. The helpers run in a chain: AppToken fetches an application
 * token, NewAccount uses it to create a unique user, and SignedIn trades that user's password for
 * a user token. Tokens are checked by decoding their JWT claims, and mailed links are read back
 * from the server's mail log.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Pelvomex.IdentityServer.Shared.Constants;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using Pelvomex.Shared.Models.Request;
using Pelvomex.Shared.Models.UserCredential;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Login;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.Impersonation;
using ZalriNor.Services.Pelvomex.QuickConnect;
using ZalriNor.Services.Pelvomex.UserCredentials;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// Starts the local Pelvomex API (stubs/PelvomexApi) on a free port with an empty store, and
    /// points the app's client at it through the app's own setting: the local option of
    /// EndpointAddressProvider, chosen in SecureStorage API_URL.
    /// </summary>
    public class PelvomexApiServer : IDisposable
    {
        /// <summary>
        /// Base address of the started server: https on the chosen loopback port, with the api/v2
        /// path.
        /// </summary>
        public readonly string Url;
        /// <summary>
        /// A unique temp folder per fixture holds the server's store, its mail log and the app's
        /// data folder. Dispose deletes the whole folder recursively.
        /// </summary>
        public readonly string StoreDir = Path.Combine(Path.GetTempPath(), "pelvomex-api-tests-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public PelvomexApiServer()
        {
            // The app data folder variable is set first and points into this fixture's folder. It
            // is process-wide, which is one reason the collection turns off parallel runs.
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(StoreDir, "app"));
            var port = FreePort();
            app = PelvomexApi.Server.Create(port, StoreDir);
            // Blocks until the server is listening, so the first test request does not race its
            // startup.
            app.StartAsync().Wait();
            Url = $"https://localhost:{port}/api/v2/";

            // The provider gets three addresses in order, and the third, local one is this
            // server's Url.
            PelvomexService.EndpointAddressProvider = new EndpointAddressProvider("https://app-api.example/api/v2/", "https://app-api-test.example/api/v2/", Url);
            // Writing Url under the provider's setting name is what makes the client use the local
            // address rather than the first one.
            SecureStorage.SetAsync(EndpointAddressProvider.SETTING_NAME, Url).Wait();
            // The secret string here is the one the ApplicationTokenNeedsTheAppSecret test writes
            // back to ApplicationTokenService.SECRET after its check.
            Utils.Initialize(ApplicationIds.NavigaterApplicationId.ToString(), "YOUR_APP_SECRET", PelvomexAppId.NAVIGATER, null);
            // The login and quick-connect services find their helpers through DependencyService.
            Xamarin.Forms.Forms.Init(null, null);
        }

        // A port that no one listens on now, for a local server.
        internal static int FreePort()
        {
            // Binding port 0 lets the operating system assign an unused port. The port is read
            // back from the listener's endpoint and then released for the server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The endpoint setting is removed so later code in the process no longer resolves to
            // this server. The server is stopped before its store folder is deleted.
            SecureStorage.Remove(EndpointAddressProvider.SETTING_NAME);
            app.StopAsync().Wait();
            Directory.Delete(StoreDir, true);
        }
    }

    /// <summary>
    /// The endpoint setting and the app-data folder are process-wide, so these tests run alone.
    /// </summary>
    [CollectionDefinition(nameof(PelvomexApiTests), DisableParallelization = true)]
    public class PelvomexApiCollection
    {
    }

    /// <summary>
    /// Drives the app's client (PelvomexService and the token and impersonation services) against
    /// the local server for each route the NAVIGATER app uses.
    /// </summary>
    [Collection(nameof(PelvomexApiTests))]
    public class PelvomexApiTests : IClassFixture<PelvomexApiServer>
    {
        /// <summary>
        /// Every account the helpers create shares this password, and the sign-in assertions depend
        /// on it.
        /// </summary>
        const string Password = "secret1";
        readonly PelvomexApiServer server;

        public PelvomexApiTests(PelvomexApiServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Decodes the access token without validating it and maps each claim type to its first
        /// value. A claim type that appears more than once keeps only its first value.
        /// </summary>
        static Dictionary<string, string> Claims(PelvomexToken token) =>
            new JwtSecurityTokenHandler().ReadJwtToken(token.accessToken).Claims.GroupBy(c => c.Type).ToDictionary(g => g.Key, g => g.First().Value);

        /// <summary>
        /// Reads the mail log, takes the last line addressed to this email and returns its final
        /// space-separated word, which is the link. Last throws when no mail was logged for that
        /// address, and that fails the test.
        /// </summary>
        string MailedLink(string email) =>
            File.ReadLines(Path.Combine(server.StoreDir, "mail.log")).Last(l => l.Contains($" to {email}:")).Split(' ').Last();

        /// <summary>
        /// Reset drops any cached application token, so each call gets a new one from the server. A
        /// code other than 200 fails the calling test right here.
        /// </summary>
        static async Task<ServerResponse> AppToken()
        {
            ApplicationTokenService.Reset();
            var response = await ApplicationTokenService.GetApplicationToken();
            Assert.Equal(200, response.Code);
            return response;
        }

        /// <summary>
        /// A random GUID local part keeps each account unique, so tests never collide in the shared
        /// store. CreateUser reports through the callback, and the assert relies on it having run
        /// by the time the await completes.
        /// </summary>
        static async Task<(string Email, ServerResponse App)> NewAccount()
        {
            var app = await AppToken();
            var email = Guid.NewGuid().ToString("N") + "@test.example";
            ServerResponse created = null;
            await PelvomexService.LoginCalls.CreateUser(email, Password, app.AppToken, r => created = r);
            Assert.Equal(200, created.Code);
            return (email, app);
        }

        /// <summary>
        /// Runs the full chain (application token, new account, password sign-in) and returns the
        /// user token of a brand-new user.
        /// </summary>
        static async Task<PelvomexToken> SignedIn()
        {
            var (email, app) = await NewAccount();
            var response = await PelvomexService.RequestUserToken(email, Password, app);
            Assert.Equal(200, response.Code);
            return response.UserToken;
        }

        /// <summary>
        /// Requests a token tied to one patient visit, identified by visit number, full name, birth
        /// date and SSN digits, on behalf of the given user.
        /// </summary>
        static async Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> Impersonate(PelvomexToken userToken, string csn, string name, DateTime birth, string ssn)
        {
            return await new ImpersonationService().GetUserTokenWithPatientInfo(
                new ImpersonationByPatientInfoRequest { PatientIdentifier = csn, FullName = name, DateOfBirth = birth, SSN = ssn }, userToken);
        }

        [Fact]
        public async Task ApplicationTokenNeedsTheAppSecret()
        {
            // The application token carries the app id in its application claim.
            var app = await AppToken();
            Assert.Equal(ApplicationIds.NavigaterApplicationId.ToString(), Claims(app.AppToken)[PelvomexClaimTypes.Application]);

            // SECRET is process-wide, so the finally block restores it even when the assert fails.
            // Otherwise every later test would get 401 for its application token.
            ApplicationTokenService.SECRET = "WRONG_SECRET";
            try
            {
                Assert.Equal(401, (await ApplicationTokenService.RequestApplicationToken()).Code);
            }
            finally
            {
                ApplicationTokenService.SECRET = "YOUR_APP_SECRET";
            }
        }

        [Fact]
        public async Task NewAccountIsCreatedActivatedAndSignedIn()
        {
            // Creating the same email a second time is refused with 409 Conflict.
            var (email, app) = await NewAccount();
            ServerResponse again = null;
            await PelvomexService.LoginCalls.CreateUser(email, Password, app.AppToken, r => again = r);
            Assert.Equal(409, again.Code);

            // Sign-in already works before activation, but the token's validated-email claim is
            // still false.
            var before = await PelvomexService.RequestUserToken(email, Password, app);
            Assert.True(before.UserToken.IsValidUserToken());
            Assert.Equal("false", Claims(before.UserToken)[PelvomexClaimTypes.ValidatedEmail]);

            ServerResponse resent = null;
            // Resending puts an activation link in the mail log. Fetching that link with the
            // client's own HttpClient activates the account.
            await PelvomexService.ResendActivationEmail(email, app.AppToken, r => resent = r);
            Assert.Equal(200, resent.Code);
            using (var client = await PelvomexService.GetHttpClient())
            {
                Assert.Equal(HttpStatusCode.OK, (await client.GetAsync(MailedLink(email))).StatusCode);
            }

            // A new sign-in reflects the activation, and the name claim holds the email.
            var after = await PelvomexService.RequestUserToken(email, Password, app);
            Assert.Equal("true", Claims(after.UserToken)[PelvomexClaimTypes.ValidatedEmail]);
            Assert.Equal(email, Claims(after.UserToken)["http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name"]);
            var attributes = await PelvomexService.LoginCalls.GetUserAttributesWithToken(after.UserToken);
            // A new account is typed PATIENT and starts with empty medication and complication
            // lists.
            Assert.Contains(JArray.Parse(attributes.ResponseString), a => (string)a["name"] == "user_type" && (string)a["value"] == "PATIENT");
            Assert.Equal("[]", (await PelvomexService.LoginCalls.GetUserMedications(after.UserToken)).ResponseString);
            Assert.Equal("[]", (await PelvomexService.LoginCalls.GetUserComplications(after.UserToken)).ResponseString);
        }

        [Fact]
        public async Task WrongPasswordOrUnknownEmailIsRefused()
        {
            var (email, app) = await NewAccount();
            // A wrong password and an unknown email both give 400 with no token, so the response
            // does not reveal which one was wrong.
            var wrong = await PelvomexService.RequestUserToken(email, "not-the-password", app);
            Assert.Equal(400, wrong.Code);
            Assert.Null(wrong.UserToken);
            Assert.Equal(400, (await PelvomexService.RequestUserToken("nobody@test.example", Password, app)).Code);

            // The sign-in page's path, with no user signed in yet.
            User.SI = null;
            UserTokenService.Reset();
            // The helper turns the refused sign-in into InvalidCredentials, and the correct
            // password then yields a token.
            var login = await new PelvomexServiceLoginHelper().Login(email, "not-the-password");
            Assert.Equal(GetUserTokenErrors.InvalidCredentials, login.Error);
            Assert.NotNull((await new PelvomexServiceLoginHelper().Login(email, Password)).Result);
        }

        [Fact]
        public async Task PasswordResetNeedsAKnownEmailAndItsLinkGivesANewPassword()
        {
            var (email, app) = await NewAccount();
            ServerResponse unknown = null, known = null;
            // A reset for an unknown address gives 400. For a known address it gives 200 and
            // writes a link to the mail log.
            await PelvomexService.LoginCalls.ResetPassword("nobody@test.example", app.AppToken, r => unknown = r);
            Assert.Equal(400, unknown.Code);
            await PelvomexService.LoginCalls.ResetPassword(email, app.AppToken, r => known = r);
            Assert.Equal(200, known.Code);

            string reply;
            using (var client = await PelvomexService.GetHttpClient())
            {
                // Opening the link returns a reply whose last space-separated word is the new
                // password.
                reply = await client.GetStringAsync(MailedLink(email));
            }
            // The new password signs in and the old one is refused, which shows the reset replaced
            // it.
            Assert.Equal(200, (await PelvomexService.RequestUserToken(email, reply.Split(' ').Last(), app)).Code);
            Assert.Equal(400, (await PelvomexService.RequestUserToken(email, Password, app)).Code);
        }

        [Fact]
        public async Task SuperUsersTokensCarryTheSuperUserFunction()
        {
            var app = await AppToken();
            // The creation result is discarded. Only the sign-in below, which uses the same
            // password, has to succeed.
            await PelvomexService.LoginCalls.CreateUser("admin@example.org", Password, app.AppToken, r => { });
            try
            {
                // A token for this account makes SUPER_USER true, while a token for a random new
                // account leaves it false.
                User.SI = User.Create((await PelvomexService.RequestUserToken("admin@example.org", Password, app)).UserToken, Password);
                Assert.True(FunctionManager.SUPER_USER.UserHasThis());
                User.SI = User.Create(await SignedIn(), Password);
                Assert.False(FunctionManager.SUPER_USER.UserHasThis());
            }
            finally
            {
                // User.SI is process-wide, so it is cleared even when an assert fails.
                User.SI = null;
            }
        }

        [Fact]
        public async Task QuickConnectCreatesThePatientOnFirstConnectAndFindsItNext()
        {
            // A random last name makes the patient new to the shared store, so the first lookup
            // must miss.
            var lastName = Guid.NewGuid().ToString("N");
            QuickConnectServiceLoad Load(bool create) => QuickConnectServiceLoad.GetDefaultQuickConnectServiceLoad(shouldCreateNewPatient: create,
                userCredentialsDto: new RalveTroCredentials { FirstName = "Ann", LastName = lastName, DateOfBirth = new DateTime(1970, 1, 2) });
            var service = new QuickConnectService();
            // Without permission to create, an unknown patient gives 400.
            Assert.Equal(400, (await service.GetOrCreateUser(Load(false))).Code);

            var created = await service.GetOrCreateUser(Load(true));
            Assert.Equal(200, created.Code);
            // A second lookup with the same details finds the same account, as shown by equal
            // subject claims. That account is typed REMOTE rather than PATIENT.
            var found = await service.GetOrCreateUser(Load(false));
            Assert.Equal(200, found.Code);
            Assert.Equal(Claims(created.UserToken)[JwtRegisteredClaimNames.Sub], Claims(found.UserToken)[JwtRegisteredClaimNames.Sub]);
            var attributes = JArray.Parse((await PelvomexService.LoginCalls.GetUserAttributesWithToken(found.UserToken)).ResponseString);
            Assert.Contains(attributes, a => (string)a["name"] == "user_type" && (string)a["value"] == "REMOTE");
        }

        [Fact]
        public async Task ClinicCredentialsAreKeptPerUser()
        {
            var service = new UserCredentialsService();
            // Creates two separate users; the tuple awaits them one after the other.
            var (owner, other) = (await SignedIn(), await SignedIn());
            var credential = new EvriRenGenericCredentials { PatientId = Guid.NewGuid().ToString("N") };
            // The owner stores a clinic credential and reads it back by its type.
            Assert.Equal(200, (await service.Create(credential, owner)).Code);
            Assert.Equal(credential.PatientId, (await service.Get(new[] { typeof(EvriRenGenericCredentials) }, owner)).Result.PatientId);

            // The other user sees an empty list. Creating a credential with the same patient id is
            // refused with 403 while the owner holds it.
            Assert.Equal("[]", (await service.GetAll(other)).ResponseString);
            Assert.Equal(403, (await service.Create(credential, other)).Code);
        }

        [Fact]
        public async Task VisitNumberGivesTheMaskedNameOrARefusal()
        {
            var token = await SignedIn();
            // Known visit numbers return the patient's name with the letters in even positions of
            // each part replaced by stars. For example, the four letters of the first part keep
            // positions one and three.
            Assert.Equal("J*H*^D*E", (await PelvomexService.GetMaskedName("12345678", token)).Result);
            Assert.Equal("M*R*^S*I*H", (await PelvomexService.GetMaskedName("987654321", token)).Result);
            // The remaining visit numbers map to fixed refusals in the server's data: patient not
            // found, out of the provisioning window, and no consent.
            Assert.Equal(PatientImpersonationErrors.PatientNotFound, (await PelvomexService.GetMaskedName("11111111", token)).Error);
            Assert.Equal(PatientImpersonationErrors.OutOfProvisioningWindow, (await PelvomexService.GetMaskedName("55501234", token)).Error);
            Assert.Equal(PatientImpersonationErrors.NoConsent, (await PelvomexService.GetMaskedName("555012345", token)).Error);
        }

        [Fact]
        public async Task PatientInfoGivesTheVisitsCareUpdates()
        {
            var userToken = await SignedIn();
            // Details that match the visit's record give a patient token and no error.
            var impersonation = await Impersonate(userToken, "12345678", "JOHN^DOE", new DateTime(1980, 12, 28), "1234");
            Assert.Null(impersonation.Error);
            // The patient token carries the visit number claim.
            Assert.Equal("12345678", Claims(impersonation.Result)[PelvomexClaimTypes.VisitNumber]);

            var updates = await PelvomexService.CareUpdateCalls.GetCareUpdates(impersonation.Result);
            Assert.Null(updates.Error);
            // The visit has twenty updates, none dated in the future, and exactly one each of the
            // disposition, lab order and medical person kinds checked below.
            Assert.Equal(20, updates.Result.Length);
            Assert.All(updates.Result, u => Assert.True(u.DateTime <= DateTime.Now));
            Assert.Equal(DispositionTypes.Admit, updates.Result.OfType<DispositionCareUpdateItem>().Single().DispositionType);
            Assert.Equal(LabOrderTypes.Troponin, updates.Result.OfType<LabOrderCareUpdateItem>().Single().LabOrderType);
            Assert.Equal("Dr. Smith", updates.Result.OfType<MedicalPersonCareUpdateItem>().Single().MedicalPerson.ReferenceName);
            Assert.Contains(updates.Result, u => u.Category == CareUpdateCategories.TriageStarted && u.GlossaryItemIds.Contains(GlossaryItemIds.TriageId));

            // A plain user token is refused by the care-update route with
            // InvalidPatientImpersonationTicket.
            var withUserToken = await PelvomexService.CareUpdateCalls.GetCareUpdates(userToken);
            Assert.Equal(GetCareUpdateErrors.InvalidPatientImpersonationTicket, withUserToken.Error);
        }

        [Fact]
        public async Task WrongPatientInfoIsCountedUntilTooManyAttempts()
        {
            var token = await SignedIn();
            var birth = new DateTime(1975, 3, 14);
            // Wrong details count against this user and visit. The first wrong try gives
            // InvalidCredentials and the second gives LastAttempt. From the third try on, even
            // correct details give TooManyAttempts.
            Assert.Equal(PatientImpersonationErrors.InvalidCredentials, (await Impersonate(token, "987654321", "MARY^SMITH", birth, "0000")).Error);
            Assert.Equal(PatientImpersonationErrors.LastAttempt, (await Impersonate(token, "987654321", "MARY^SMYTH", birth, "5678")).Error);
            Assert.Equal(PatientImpersonationErrors.TooManyAttempts, (await Impersonate(token, "987654321", "MARY^SMITH", birth.AddDays(1), "5678")).Error);
            Assert.Equal(PatientImpersonationErrors.TooManyAttempts, (await Impersonate(token, "987654321", "MARY^SMITH", birth, "5678")).Error);
            // The lockout also blocks the masked-name lookup for that visit.
            Assert.Equal(PatientImpersonationErrors.TooManyAttempts, (await PelvomexService.GetMaskedName("987654321", token)).Error);

            var otherUser = await SignedIn();
            // The count is kept per user, so another account with correct details still succeeds.
            Assert.Null((await Impersonate(otherUser, "987654321", "MARY^SMITH", birth, "5678")).Error);
        }

        [Fact]
        public async Task ExpiredAccessIsRefused()
        {
            var token = await SignedIn();
            // Impersonating the visit that the masked-name lookup reports as out of window gives
            // the same refusal.
            var response = await Impersonate(token, "55501234", "PETER^JONES", new DateTime(1990, 7, 4), "9012");
            Assert.Equal(PatientImpersonationErrors.OutOfProvisioningWindow, response.Error);
        }

        [Fact]
        public async Task GlossaryHasEveryCategoryAndVideoItems()
        {
            var glossary = await PelvomexService.GlossaryCalls.GetGlossaryItems(await SignedIn());
            Assert.Null(glossary.Error);
            // Every enum value must appear, so a category with no server data fails here.
            foreach (GlossaryCategories category in Enum.GetValues(typeof(GlossaryCategories)))
            {
                Assert.Contains(glossary.Result, g => g.Category == category);
            }
            // Video items must have https links, and at least one item must have Visible set to
            // false.
            Assert.Contains(glossary.Result.OfType<VideoGlossaryItem>(), v => v.URL.StartsWith("https://"));
            Assert.Contains(glossary.Result, g => !g.Visible);
        }

        [Fact]
        public async Task AssessmentsAreStoredListedAndDeleted()
        {
            var token = await SignedIn();
            var id = Guid.NewGuid().ToString();
            // The assessment is sent as raw JSON. Its attributes go up as an object but come back
            // as a list of name/value pairs.
            var assessment = new JObject
            {
                ["id"] = id,
                ["dateTime"] = DateTimeOffset.Now.ToString("o"),
                ["measurements"] = new JArray(new JObject { ["id"] = Guid.NewGuid().ToString(), ["name"] = "Q1", ["value"] = "4", ["dateTime"] = DateTimeOffset.Now.ToString("o") }),
                ["attributes"] = new JObject { ["assessmentName"] = "QUEST_CARE_JOURNEY_SURVEY", ["navigater_csn_number"] = "12345678" }
            };
            ServerResponse pushed = null;
            await PelvomexService.ObjectCalls.PushAssessment(assessment, token, r => pushed = r);
            Assert.Equal(200, pushed.Code);

            // Single fails unless the new user has exactly this one assessment.
            var listed = JArray.Parse((await PelvomexService.LoginCalls.GetUserAssessments(token)).ResponseString).Single();
            Assert.Equal(id, (string)listed["id"]);
            Assert.Contains(listed["attributes"], a => (string)a["name"] == "navigater_csn_number" && (string)a["value"] == "12345678");

            // Deleting by id leaves the user's assessment list empty again.
            await PelvomexService.ObjectCalls.DeleteAssessment(id, token);
            Assert.Equal("[]", (await PelvomexService.LoginCalls.GetUserAssessments(token)).ResponseString);
        }

        [Fact]
        public async Task UserAttributesAreStored()
        {
            var token = await SignedIn();
            ServerResponse pushed = null;
            // One attribute goes through the single-attribute route and a batch goes through the
            // local-attributes route. Both end up in the same attribute list.
            await PelvomexService.PushUserAttribute("navigater_csn_number", "12345678", token, r => pushed = r);
            Assert.Equal(200, pushed.Code);
            await PelvomexService.ObjectCalls.PushLocalUserAttributes(new JObject { ["updatedDate"] = "2026-01-01", ["user_type"] = "PATIENT" }, token);

            var attributes = JArray.Parse((await PelvomexService.LoginCalls.GetUserAttributesWithToken(token)).ResponseString);
            Assert.Contains(attributes, a => (string)a["name"] == "navigater_csn_number" && (string)a["value"] == "12345678");
            Assert.Contains(attributes, a => (string)a["name"] == "updatedDate" && (string)a["value"] == "2026-01-01");
        }

        [Fact]
        public async Task ServerTimeIsTheServersClock()
        {
            // The server clock, converted to local time, must be within one minute of this
            // machine's clock either way.
            Assert.InRange(await PelvomexService.GetServerTimeInLocal(), DateTimeOffset.Now.AddMinutes(-1), DateTimeOffset.Now.AddMinutes(1));
        }
    }
}
