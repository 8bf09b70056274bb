/*
 * Tests the app's Athena client code against a local Athena web app and through the app's own JSON
 * models. AthenaApiServer starts that web app on a free port with a fresh temporary store, moves
 * the app's data folder under the same store, and writes the server's URL to secure storage so
 * AthenaServices sends its requests there. Dispose undoes each of these steps. AthenaApiTests
 * turns the callback-style service calls into awaitable tasks and walks a patient from search
 * through check-in to a saved health history form. AthenaOnTheHostTests drives the app's pages
 * through Device commands and then reads what each server stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Views.Athena.ViewModels;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// Starts the Athena replacement (stubs/AthenaApi) on a free port with an empty store, and
    /// points the app's AthenaServices at it through the ATHENA_API_URL setting in secure storage.
    /// </summary>
    public class AthenaApiServer : IDisposable
    {
        /// <summary>
        /// Base address with no trailing slash. The host tests also use it as the device's Athena
        /// setting.
        /// </summary>
        public readonly string Url;
        /// <summary>
        /// A new GUID in "N" form (32 hex digits) makes every fixture instance get its own store
        /// folder, so runs never read each other's store.json.
        /// </summary>
        readonly string storeDir = Path.Combine(Path.GetTempPath(), "athena-api-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so that Dispose can stop the same server instance this constructor started.
        /// </summary>
        readonly WebApplication app;

        /// <summary>
        /// The data-folder variable is set first so the app's files land under storeDir/app. The
        /// recursive delete in Dispose then removes them along with the server's store.
        /// </summary>
        public AthenaApiServer()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(storeDir, "app"));
            var port = PelvomexApiServer.FreePort();
            app = AthenaApi.Server.Create(port, storeDir);
            // Fixture constructors are synchronous, so Wait blocks until the server listens. A
            // failed start surfaces as an AggregateException and fails the whole fixture.
            app.StartAsync().Wait();
            Url = $"http://localhost:{port}";
            // The setting is written only after the server has started, so nothing reads a URL
            // that isn't listening yet.
            SecureStorage.SetAsync(AthenaApiConstants.URL.SETTING_NAME, Url).Wait();
        }

        // What the app sent, kept by the replacement.
        public JObject Store => JObject.Parse(File.ReadAllText(Path.Combine(storeDir, "store.json")));

        /// <summary>
        /// Dispose clears the URL setting and calls AthenaServices.Reset before it stops the
        /// server. Only then does it delete the store folder.
        /// </summary>
        public void Dispose()
        {
            SecureStorage.Remove(AthenaApiConstants.URL.SETTING_NAME);
            AthenaServices.Reset();
            app.StopAsync().Wait();
            Directory.Delete(storeDir, true);
        }
    }

    /// <summary>
    /// The app-data folder and secure storage are process-wide, so these tests run alone.
    /// </summary>
    [CollectionDefinition(nameof(AthenaApiTests), DisableParallelization = true)]
    public class AthenaApiCollection
    {
    }

    /// <summary>
    /// Drives the app's AthenaServices against the local Athena replacement (practice 15187, Telmedex).
    /// </summary>
    [Collection(nameof(AthenaApiTests))]
    public class AthenaApiTests : IClassFixture<AthenaApiServer>
    {
        /// <summary>
        /// The TaskCompletionSource's SetResult becomes the service's callback, so the first
        /// response completes the task. WaitAsync throws TimeoutException after 30 seconds if the
        /// callback never fires, which fails the test instead of hanging it. A second callback
        /// makes SetResult throw.
        /// </summary>
        static Task<AthenaServerResponse> Call(Action<Action<AthenaServerResponse>> call)
        {
            var done = new TaskCompletionSource<AthenaServerResponse>();
            call(done.SetResult);
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Checks for 200 before parsing, so a failed fetch of form 5005 fails here and not later
        /// inside FromJson.
        /// </summary>
        static async Task<AthenaBELVOLIOSectionContainer> HealthHistoryForm(AthenaApiData apiData)
        {
            var response = await Call(c => AthenaServices.GetHealthHistoryForm(apiData, "5005", c));
            Assert.Equal(200, response.Code);
            return AthenaBELVOLIOSectionContainer.FromJson(response.ResponseString);
        }

        /// <summary>
        /// First throws if no MEDICAL section exists. The cast throws if that section was parsed as
        /// another type.
        /// </summary>
        static AthenaBELVOLIOMedicalSection Medical(AthenaBELVOLIOSectionContainer form) =>
            (AthenaBELVOLIOMedicalSection)form.Sections.First(s => s.Type == "MEDICAL");

        /// <summary>
        /// Each call needs the apiData fields set by the calls before it. The search fills Patient,
        /// the patient's DepartmentId builds Department, and appointments fills Appointment. Single
        /// picks the one appointment with Encounterid 0 and fails if there are none or several.
        /// </summary>
        [Fact]
        public async Task PatientIsFoundCheckedInAndSavesAHealthHistoryForm()
        {
            var apiData = new AthenaApiData { PracticeId = 15187 };
            var found = await Call(c => AthenaServices.SearchPatients("Telmedex", "Test Patient", new DateTime(1991, 7, 17).ToAthenaDateString(), apiData, c));
            apiData.Patient = AthenaPatient.FromJson(found.ResponseString).Single();
            apiData.Department = new AthenaDepartment { DepartmentId = apiData.Patient.DepartmentId };
            var appointments = await Call(c => AthenaServices.GetAppointments(apiData, c));
            apiData.Appointment = AthenaAppointmentContainer.FromJson(appointments.ResponseString).Appointments.Single(a => a.Encounterid == 0);

            Assert.Equal(200, (await Call(c => AthenaServices.StartCheckIn(apiData, c))).Code);
            Assert.Equal(200, (await Call(c => AthenaServices.DoneWithCheckIn(apiData, c))).Code);
            // The form calls below read apiData.Appointment, so it is replaced with the reloaded
            // copy that carries the encounter id given at check-in.
            var details = await Call(c => AthenaServices.GetAppointmentDetails(apiData.Appointment.Appointmentid, apiData, c));
            apiData.Appointment = AthenaAppointment.ListFromJson(details.ResponseString).Single();
            Assert.Equal("2", apiData.Appointment.Appointmentstatus);
            Assert.NotEqual(0, apiData.Appointment.Encounterid);

            // Round trip: the second medical question is set to "Y" and the section is marked
            // complete. The whole form is then sent back as a JArray and fetched again. The saved
            // copy must keep both changes and leave the other two questions blank.
            var form = await HealthHistoryForm(apiData);
            var medical = Medical(form);
            Assert.False(medical.Complete);
            medical.Questions[1].Fields.Default = "Y";
            medical.Complete = true;
            Assert.Equal(200, (await Call(c => AthenaServices.PutHealthHistoryForm(apiData, "5005", form.GetAsJArray(), c))).Code);

            var saved = Medical(await HealthHistoryForm(apiData));
            Assert.True(saved.Complete);
            Assert.Equal(new[] { "", "Y", "" }, saved.Questions.Select(q => q.Fields.Default));
        }

        /// <summary>
        /// The search uses upper-case names and a birth date one day off from the one matched
        /// above. It answers 200 with an empty list, whereas an unknown patient id answers 404.
        /// </summary>
        [Fact]
        public async Task NoMatchIsEmptyAndATokenTheServerDidNotGiveIsDropped()
        {
            var apiData = new AthenaApiData { PracticeId = 15187 };
            var none = await Call(c => AthenaServices.SearchPatients("TELMEDEX", "TEST PATIENT", "07/18/1991", apiData, c));
            Assert.Equal(200, none.Code);
            Assert.Empty(AthenaPatient.FromJson(none.ResponseString));
            Assert.Equal(404, (await Call(c => AthenaServices.GetPatient("999", apiData, c))).Code);

            // A token the server never issued is stored under the key the services read. The 401
            // response must remove it from secure storage. The next GetPatient then succeeds even
            // though the test stores no token.
            await SecureStorage.SetAsync("token_athena_api", new AthenaToken { AccessToken = "not-given" }.ToJson());
            Assert.Equal(401, (await Call(c => AthenaServices.GetPatient("3001", apiData, c))).Code);
            Assert.Null(await AthenaServices.GetTokenFromSecureStorage());
            Assert.Equal(200, (await Call(c => AthenaServices.GetPatient("3001", apiData, c))).Code);
        }
    }

    /// <summary>
    /// The Athena models read through the app's own FromJson, with no server.
    /// </summary>
    public class AthenaModelTests
    {
        /// <summary>
        /// The string zips keep their leading zero and their four-digit suffix. The numeric zip
        /// 60601 comes out as the text "60601". Address joins city, state and zip with ", ".
        /// </summary>
        [Fact]
        public void ClinicalProviderKeepsItsZipAsSent()
        {
            const string json = "{\"totalcount\":3,\"clinicalproviders\":["
                + "{\"name\":\"A\",\"firstname\":\"A\",\"city\":\"Boston\",\"state\":\"MA\",\"zip\":\"02134\"},"
                + "{\"name\":\"B\",\"firstname\":\"B\",\"city\":\"Chicago\",\"state\":\"IL\",\"zip\":\"60601-1234\"},"
                + "{\"name\":\"C\",\"firstname\":\"C\",\"city\":\"Chicago\",\"state\":\"IL\",\"zip\":60601}]}";
            Assert.Equal(new[] { "Boston, MA, 02134", "Chicago, IL, 60601-1234", "Chicago, IL, 60601" },
                AthenaClinicalProviderViewModel.FromJsonToList(json, false).Select(p => p.Address));
        }

        /// <summary>
        /// The doubled braces in the interpolated string produce literal JSON braces. Each zip must
        /// come back out of ToJson as the same quoted string.
        /// </summary>
        [Theory]
        [InlineData("02134")]
        [InlineData("60601-1234")]
        public void FacilityKeepsItsZipAsSent(string zip) =>
            Assert.Contains($"\"zipcode\":\"{zip}\"", AthenaFacility.FromJson($"[{{\"zipcode\":\"{zip}\"}}]").Single().ToJson());

        /// <summary>
        /// 2345678901 is larger than int.MaxValue (2147483647), so both NPI fields must hold it
        /// without overflow. Each keeps its own JSON type: a number for clinical providers and a
        /// string for care team members.
        /// </summary>
        [Fact]
        public void ATenDigitNpiAboveTheIntLimitReadsAndWrites()
        {
            Assert.Contains("\"clinicalprovidernpi\":2345678901",
                AthenaClinicalProvidersContainer.FromJson("{\"clinicalproviders\":[{\"clinicalprovidernpi\":2345678901}]}").ToJson());
            Assert.Contains("\"npi\":\"2345678901\"",
                AthenaCareTeamMemberContainer.FromJson("{\"members\":[{\"memberid\":\"7\",\"npi\":\"2345678901\"}]}").ToJson());
        }
    }

    /// <summary>
    /// The app on the host as a user runs it, with the local Pelvomex API on the app's local endpoint and the Athena
    /// replacement on the port its ATHENA_API_URL setting names.
    /// </summary>
    [Collection(nameof(AthenaApiTests))]
    public class AthenaOnTheHostTests : IClassFixture<LocalPelvomexApi>, IClassFixture<AthenaApiServer>
    {
        readonly LocalPelvomexApi pelvomex;
        readonly AthenaApiServer athena;

        /// <summary>
        /// xUnit builds each class fixture once and passes the same instances to every test in this
        /// class.
        /// </summary>
        public AthenaOnTheHostTests(LocalPelvomexApi pelvomex, AthenaApiServer athena)
        {
            this.pelvomex = pelvomex;
            this.athena = athena;
        }

        /// <summary>
        /// Fills in the search without tapping Find, so each caller can assert on what Find
        /// returns.
        /// </summary>
        static void FindPatient(Device device, string clinic, string firstName, string lastName, string birthDate)
        {
            device.Do("tap " + clinic);
            device.Do("type FirstNameEntry " + firstName);
            device.Do("type LastNameEntry " + lastName);
            device.Do("type DobEntry " + birthDate);
        }

        /// <summary>
        /// The first search uses a first name the server doesn't match, and the alert is dismissed.
        /// Only the first name is then retyped, because the clinic, last name and birth date
        /// entries keep their text. The second Find must open the tutorial page.
        /// </summary>
        [Fact]
        public void QuickConnectToAnAthenaClinicFindsThePatientOrSaysNotFound()
        {
            using (var device = new Device())
            {
                device.SetSecureStorage(EndpointAddressProvider.SETTING_NAME, "https://localhost:5000/api/v2/");
                device.SetSecureStorage(AthenaApiConstants.URL.SETTING_NAME, athena.Url);
                device.Do("tap Sign In");
                device.Do("tap Quick Connect");
                FindPatient(device, "Quavania", "Jon", "Doe", "12/28/1980");
                Assert.Contains("== alert \"\" Patient not found", device.Do("tap Find"));
                device.Do("tap OK");
                device.Do("type FirstNameEntry John");
                Assert.Contains("== TutorialPage", device.Do("tap Find"));
            }
            // The quick-connect user must have a null Email. Its first credential's Json.NET
            // "$type" must name the Athena credential class, and its PatientId must be "1101".
            var store = JObject.Parse(File.ReadAllText(Path.Combine(pelvomex.StoreDir, "store.json")));
            Assert.Contains(store["Users"], u => u["Email"].Type == JTokenType.Null
                && u.SelectToken("Credentials[0]['$type']").ToString().Contains("QuavaniaAthenaCredentials") && (string)u.SelectToken("Credentials[0].PatientId") == "1101");
        }

        /// <summary>
        /// A signed-in user with a visit adds the clinic and must see it connected. The test then
        /// adds a medication to the nurse visit and saves it. After going back twice and reopening
        /// the page, the list must show the medication with its sig beneath it.
        /// </summary>
        [Fact]
        public void AnAthenaPageOpenedOnTheHostShowsTheReplacementsDataAndSavesWhatIsEntered()
        {
            using (var device = new NavigaterTests(pelvomex).SignedInWithVisit("athena@example.com"))
            {
                device.SetSecureStorage(AthenaApiConstants.URL.SETTING_NAME, athena.Url);
                device.Do("open MyClinicsPage");
                device.Do("tap Add");
                FindPatient(device, "Telmedex", "TELMEDEX", "TEST PATIENT", "07/17/1991");
                Assert.Contains("tap [TelmedexAthenaCredentials] Status: Connected", device.Do("tap Find"));
                Assert.Contains("Type: NURSE VISIT", device.Do("open AthenaMedicationsPage"));
                Assert.Contains("== AthenaMedicationsPage \"Your Medications\"", device.Do("tap Type: NURSE VISIT"));
                device.Do("type SearchEntry lisin");
                device.Do("tap lisinopril 10 mg tablet");
                // Select's index sends each of the eight digits to the matching box: the first
                // goes to StartDate.Entry1 and the eighth to StartDate.Entry8.
                foreach (var digit in "03012024".Select((d, i) => $"StartDate.Entry{i + 1} {d}"))
                    device.Do("type " + digit);
                device.Do("type SigEntry.Input one tablet daily");
                device.Do("tap Save");
                device.Do("back");
                device.Do("back");
                device.Do("open AthenaMedicationsPage");
                // Removing "\r" lets the "\n" match hold whether the page text uses CRLF or LF
                // line endings.
                Assert.Contains("lisinopril 10 mg tablet\n  one tablet daily", device.Do("tap Type: NURSE VISIT").Replace("\r", ""));
            }
            // The server keys its stored lists by request path, here practice 15187 and patient
            // 3001. [0] is the first medication saved there, and its start date must be stored
            // month first with slashes.
            var saved = athena.Store.SelectToken("Lists['/v1/15187/chart/3001/medications'][0]");
            Assert.Equal("one tablet daily", (string)saved["unstructuredsig"]);
            Assert.Equal("03/01/2024", (string)saved["startdate"]);
        }
    }
}
