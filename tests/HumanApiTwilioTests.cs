using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Data;
using ZalriNor.Services.HumanApi;
using ZalriNor.Services.Twilio;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// Starts the Human API and Twilio Verify replacements (stubs/HumanApi, stubs/TwilioVerify) on free
    /// ports with empty stores, and points the app's services at them through their settings:
    /// SecureStorage HUMAN_API_URL and TWILIO_API_URL.
    /// </summary>
    public class HumanApiTwilioServers : IDisposable
    {
        public readonly string StoreDir = Path.Combine(Path.GetTempPath(), "humanapi-twilio-tests-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication humanApi, twilioVerify;

        public HumanApiTwilioServers()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(StoreDir, "app"));
            Xamarin.Forms.Forms.Init(null, null);
            humanApi = Start(port => HumanApi.Server.Create(port, Path.Combine(StoreDir, "humanapi")), HumanApiService.SETTING_NAME);
            twilioVerify = Start(port => TwilioVerify.Server.Create(port, Path.Combine(StoreDir, "twilio")), TwilioService.SETTING_NAME);
        }

        static WebApplication Start(Func<int, WebApplication> create, string setting)
        {
            var port = PelvomexApiServer.FreePort();
            var app = create(port);
            app.StartAsync().Wait();
            SecureStorage.SetAsync(setting, $"http://localhost:{port}/").Wait();
            return app;
        }

        public void Dispose()
        {
            SecureStorage.Remove(HumanApiService.SETTING_NAME);
            SecureStorage.Remove(TwilioService.SETTING_NAME);
            humanApi.StopAsync().Wait();
            twilioVerify.StopAsync().Wait();
            Directory.Delete(StoreDir, true);
        }
    }

    /// <summary>
    /// The settings and the app-data folder are process-wide, so these tests run alone.
    /// </summary>
    [CollectionDefinition(nameof(HumanApiTwilioTests), DisableParallelization = true)]
    public class HumanApiTwilioCollection
    {
    }

    /// <summary>
    /// Drives HumanApiService and TwilioService against the local replacements.
    /// </summary>
    [Collection(nameof(HumanApiTwilioTests))]
    public class HumanApiTwilioTests : IClassFixture<HumanApiTwilioServers>
    {
        readonly HumanApiTwilioServers servers;

        public HumanApiTwilioTests(HumanApiTwilioServers servers)
        {
            this.servers = servers;
        }

        // HumanApiPage: adding a connection asks for a session token; a second add gets a 403 and falls back to the ID token;
        // the refresh lists the connected sources.
        [Fact]
        public async Task ConnectedSourcesAreListed()
        {
            var service = new HumanApiService();
            var clientId = Utils.NewGuid();
            Assert.Null((await service.GetSessionToken(clientId, "patient@example.com")).Error);
            Assert.Equal(403, (await service.GetSessionToken(clientId, "patient@example.com")).Error.StatusCode);
            Assert.NotNull((await service.GetIdToken(clientId)).IdToken);

            var sources = await service.GetSources(clientId);
            Assert.Null(sources.Error);
            Assert.Equal(new[] { "Fitbit", "Apple Health" }, sources.Sources.Select(s => s.SourceName));
        }

        // HumanApiPage shows its empty list without an alert when the access token is refused with 403.
        [Fact]
        public async Task AUserWhoNeverConnectedGetsNoAccessToken()
        {
            // The service caches one access token for the device; drop the one another test left.
            SecureStorage.Remove("humanapi_acccesstoken");
            var token = await new HumanApiService().GetAccessToken(Utils.NewGuid());
            Assert.Equal(403, token.Error.StatusCode);
            Assert.Null(await SecureStorage.GetAsync("humanapi_acccesstoken"));
        }

        // The access token cached for one user is not handed to another user of the device.
        [Fact]
        public async Task AnotherUsersCachedAccessTokenIsNotServed()
        {
            var service = new HumanApiService();
            var connected = Utils.NewGuid();
            Assert.Null((await service.GetSessionToken(connected, "patient@example.com")).Error);
            Assert.Null((await service.GetAccessToken(connected)).Error);

            var token = await service.GetAccessToken(Utils.NewGuid());
            Assert.Equal(403, token.Error?.StatusCode);
        }

        // CodeVerificationPage: the code sent is approved, a wrong code is not.
        [Fact]
        public void ASentCodeIsApprovedAndAWrongOneRefused()
        {
            const string phone = "+15550100";
            bool? sent = null, wrong = null, right = null;
            TwilioService.SendVerificationCode(phone, ok => sent = ok);
            Assert.True(sent);
            var code = File.ReadAllLines(Path.Combine(servers.StoreDir, "twilio", "codes.log")).Last(l => l.Contains(phone)).Split(' ').Last();

            TwilioService.VerifyCode(phone, ((int.Parse(code) + 1) % 1000000).ToString("D6"), ok => wrong = ok);
            TwilioService.VerifyCode(phone, code, ok => right = ok);
            Assert.False(wrong);
            Assert.True(right);
        }
    }
}
