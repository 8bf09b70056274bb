using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelvomex.IdentityServer.Shared.Constants;
using Xunit;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// Starts the local Pelvomex API (stubs/PelvomexApi) on a free port with an empty store.
    /// </summary>
    public class PelvomexApiServer : IDisposable
    {
        public readonly string Url;
        public readonly string StoreDir = Path.Combine(Path.GetTempPath(), "pelvomex-api-tests-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public PelvomexApiServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            app = PelvomexApi.Server.Create(port, StoreDir);
            app.StartAsync().Wait();
            Url = $"https://localhost:{port}/api/v2/";
        }

        public void Dispose()
        {
            app.StopAsync().Wait();
            Directory.Delete(StoreDir, true);
        }
    }

    public class PelvomexApiTests : IClassFixture<PelvomexApiServer>
    {
        readonly PelvomexApiServer server;
        readonly HttpClient client;

        public PelvomexApiTests(PelvomexApiServer server)
        {
            this.server = server;
            client = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = (m, c, ch, e) => true })
            {
                BaseAddress = new Uri(server.Url)
            };
        }

        async Task<(int Code, string Body)> Call(HttpMethod method, string route, object body = null, string bearer = null, string authorization = null)
        {
            var request = new HttpRequestMessage(method, route);
            if (body != null) request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            if (bearer != null) request.Headers.Add("Authorization", "Bearer " + bearer);
            if (authorization != null) request.Headers.Add("Authorization", authorization);
            var response = await client.SendAsync(request);
            return ((int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }

        static string SignedHeader(string key, string secret, long timestamp)
        {
            var header = "OAuth realm = \"Pelvomex\", oauth_consumer_key = \"" + key + "\", oauth_signature_method = \"SHA512\"," +
                "oauth_timestamp = \"" + timestamp + "\", oauth_nonce = \"" + Guid.NewGuid().ToString("N") + "\",oauth_version = \"1.0\"";
            var signature = Convert.ToHexStringLower(SHA512.HashData(Encoding.UTF8.GetBytes(secret + header)));
            return header + ", oauth_signature = \"" + signature + "\"";
        }

        async Task<(int Code, string Body)> AppToken(string secret, long timestamp)
        {
            var key = ApplicationIds.NavigaterApplicationId.ToString();
            return await Call(HttpMethod.Post, "token/application", new { applicationId = key }, authorization: SignedHeader(key, secret, timestamp));
        }

        async Task<string> UserToken()
        {
            var appToken = (string)JObject.Parse((await AppToken("YOUR_APP_SECRET", DateTimeOffset.UtcNow.ToUnixTimeSeconds())).Body)["accessToken"];
            var email = Guid.NewGuid().ToString("N") + "@test.example";
            Assert.Equal(200, (await Call(HttpMethod.Post, "users", new { id = Guid.NewGuid(), emailAddress = email, password = "secret1" }, appToken)).Code);
            var login = await Call(HttpMethod.Post, "token/user", new { emailAddress = email, password = "secret1" }, appToken);
            Assert.Equal(200, login.Code);
            return (string)JObject.Parse(login.Body)["accessToken"];
        }

        [Fact]
        public async Task ApplicationTokenNeedsTheSecretAndACurrentTimestamp()
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.Equal(200, (await AppToken("YOUR_APP_SECRET", now)).Code);
            Assert.Equal(401, (await AppToken("WRONG_SECRET", now)).Code);
            Assert.Equal(401, (await AppToken("YOUR_APP_SECRET", now - 3600)).Code);
        }

        [Fact]
        public async Task MaskedNameForSeededVisitNumbersAndRefusalForUnknownOne()
        {
            var token = await UserToken();
            var eight = await Call(HttpMethod.Post, "users/getMaskedName", new { patientIdentifier = "12345678" }, token);
            Assert.Equal("\"J*H*^D*E\"", eight.Body);
            var nine = await Call(HttpMethod.Post, "users/getMaskedName", new { patientIdentifier = "987654321" }, token);
            Assert.Equal("\"M*R*^S*I*H\"", nine.Body);
            var unknown = await Call(HttpMethod.Post, "users/getMaskedName", new { patientIdentifier = "11111111" }, token);
            Assert.Equal(400, unknown.Code);
            Assert.Equal("PatientNotFound", (string)JObject.Parse(unknown.Body)["error"]);
        }
    }
}
