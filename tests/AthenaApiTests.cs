using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// Starts the Athena replacement (stubs/AthenaApi) on a free port with an empty store, and
    /// points the app's AthenaServices at it through the ATHENA_API_URL setting in secure storage.
    /// </summary>
    public class AthenaApiServer : IDisposable
    {
        readonly string storeDir = Path.Combine(Path.GetTempPath(), "athena-api-tests-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public AthenaApiServer()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(storeDir, "app"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            app = AthenaApi.Server.Create(port, storeDir);
            app.StartAsync().Wait();
            SecureStorage.SetAsync(AthenaApiConstants.URL.SETTING_NAME, $"http://localhost:{port}").Wait();
        }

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
        static Task<AthenaServerResponse> Call(Action<Action<AthenaServerResponse>> call)
        {
            var done = new TaskCompletionSource<AthenaServerResponse>();
            call(done.SetResult);
            return done.Task.WaitAsync(TimeSpan.FromSeconds(30));
        }

        static async Task<AthenaBELVOLIOSectionContainer> HealthHistoryForm(AthenaApiData apiData)
        {
            var response = await Call(c => AthenaServices.GetHealthHistoryForm(apiData, "5005", c));
            Assert.Equal(200, response.Code);
            return AthenaBELVOLIOSectionContainer.FromJson(response.ResponseString);
        }

        static AthenaBELVOLIOMedicalSection Medical(AthenaBELVOLIOSectionContainer form) =>
            (AthenaBELVOLIOMedicalSection)form.Sections.First(s => s.Type == "MEDICAL");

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
            var details = await Call(c => AthenaServices.GetAppointmentDetails(apiData.Appointment.Appointmentid, apiData, c));
            apiData.Appointment = AthenaAppointment.ListFromJson(details.ResponseString).Single();
            Assert.Equal("2", apiData.Appointment.Appointmentstatus);
            Assert.NotEqual(0, apiData.Appointment.Encounterid);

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

        [Fact]
        public async Task NoMatchIsEmptyAndATokenTheServerDidNotGiveIsDropped()
        {
            var apiData = new AthenaApiData { PracticeId = 15187 };
            var none = await Call(c => AthenaServices.SearchPatients("TELMEDEX", "TEST PATIENT", "07/18/1991", apiData, c));
            Assert.Equal(200, none.Code);
            Assert.Empty(AthenaPatient.FromJson(none.ResponseString));
            Assert.Equal(404, (await Call(c => AthenaServices.GetPatient("999", apiData, c))).Code);

            await SecureStorage.SetAsync("token_athena_api", new AthenaToken { AccessToken = "not-given" }.ToJson());
            Assert.Equal(401, (await Call(c => AthenaServices.GetPatient("3001", apiData, c))).Code);
            Assert.Null(await AthenaServices.GetTokenFromSecureStorage());
            Assert.Equal(200, (await Call(c => AthenaServices.GetPatient("3001", apiData, c))).Code);
        }
    }
}
