// Stand-in for the Human API server: a small working replacement of the token route and the six data routes HumanApiService calls.
// The client settings, sources and readings come from humanapi.json; the users the app connects are kept in store/store.json.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

HumanApi.Server.Create(5002, Environment.GetEnvironmentVariable("HUMAN_API_STORE") ?? Path.Combine(AppContext.BaseDirectory, "store")).Run();

namespace HumanApi
{
    public class Data
    {
        public string ClientId, ClientSecret;
        public List<JObject> Sources, Activities, ActivitySummaries, HeartRateReadings, HeartRateSummaries, BloodPressure;
    }

    public class Store
    {
        public string Key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
        public Dictionary<string, User> Users = new Dictionary<string, User>();
    }

    public class User
    {
        public string Email, HumanId;
    }

    public class Server
    {
        static readonly string[] TokenTypes = { "session", "access", "id" };

        /// <summary>
        /// Every connected user is served these same sources and readings, unlike the Human API,
        /// where each user's data comes from the sources that user has connected.
        /// </summary>
        readonly Data data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "humanapi.json")));
        readonly DateTime started = DateTime.Now;
        readonly string storeDir;
        readonly Store store;
        readonly SymmetricSecurityKey key;

        Server(string storeDir)
        {
            this.storeDir = storeDir;
            Directory.CreateDirectory(storeDir);
            var file = Path.Combine(storeDir, "store.json");
            store = File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file)) : new Store();
            key = new SymmetricSecurityKey(Convert.FromBase64String(store.Key));
            Save();
        }

        public static WebApplication Create(int port, string storeDir)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            // Kestrel listens here on localhost over plain HTTP, unlike the hosted Human API,
            // which is reached over HTTPS.
            builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port));
            var app = builder.Build();
            var s = new Server(storeDir);
            app.MapPost("/v1/connect/token", s.Token);
            var human = app.MapGroup("/v1/human");
            human.MapGet("sources", (HttpRequest r) => s.WithAccess(r, () => Reply(s.Dated(s.data.Sources))));
            human.MapGet("activities", (HttpRequest r) => s.WithAccess(r, () => Reply(s.Dated(s.data.Activities))));
            human.MapGet("activities/summaries", (HttpRequest r) => s.WithAccess(r, () => Reply(s.Dated(s.data.ActivitySummaries))));
            human.MapGet("heart_rate/summaries", (HttpRequest r) => s.WithAccess(r, () => Reply(s.Dated(s.data.HeartRateSummaries))));
            human.MapGet("heart_rate/readings", (HttpRequest r) => s.WithAccess(r, () => s.HeartRateReadings(r.Query)));
            human.MapGet("blood_pressure", (HttpRequest r) => s.WithAccess(r, s.LatestBloodPressure));
            return app;
        }

        static IResult Reply(object body, int status = 200) =>
            Results.Text(JsonConvert.SerializeObject(body), "application/json", Encoding.UTF8, status);

        static IResult Error(int status, string message) => Reply(new { statusCode = status, message }, status);

        void Save() => File.WriteAllText(Path.Combine(storeDir, "store.json"), JsonConvert.SerializeObject(store, Formatting.Indented));

        // The app asks for every token kind here with its client id and secret; a session token connects a new user.
        async Task<IResult> Token(HttpRequest request)
        {
            var body = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
            if ((string)body["client_id"] != data.ClientId || (string)body["client_secret"] != data.ClientSecret)
                return Error(401, "Invalid client credentials.");
            var userId = (string)body["client_user_id"];
            var type = (string)body["type"];
            if (string.IsNullOrEmpty(userId) || !TokenTypes.Contains(type))
                return Error(400, "client_user_id and a type of session, access or id are required.");
            User user;
            lock (store)
            {
                user = store.Users.GetValueOrDefault(userId);
                if (type == "session")
                {
                    if (user != null)
                        return Error(403, "Client record already exists.");
                    user = store.Users[userId] = new User { Email = (string)body["client_user_email"], HumanId = Guid.NewGuid().ToString("N") };
                    Save();
                }
                else if (user == null)
                    return Error(403, "This user has not connected.");
            }
            var jwt = new JwtSecurityToken("human-api", null, new[] { new Claim("sub", userId), new Claim("type", type) }, DateTime.UtcNow,
                DateTime.UtcNow.AddHours(1), new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
            return Reply(new JObject { [type + "_token"] = new JwtSecurityTokenHandler().WriteToken(jwt), ["human_id"] = user.HumanId, ["expires_in"] = 3600 });
        }

        // The data routes answer a connected user's unexpired access token only.
        IResult WithAccess(HttpRequest request, Func<IResult> reply)
        {
            string header = request.Headers.Authorization;
            try
            {
                var principal = new JwtSecurityTokenHandler { MapInboundClaims = false }.ValidateToken(header?.Substring("Bearer ".Length),
                    new TokenValidationParameters { ValidateIssuer = false, ValidateAudience = false, IssuerSigningKey = key, ClockSkew = TimeSpan.Zero }, out _);
                lock (store)
                    if (principal.FindFirst("type")?.Value == "access" && store.Users.ContainsKey(principal.FindFirst("sub")?.Value ?? ""))
                        return reply();
            }
            catch (Exception)
            {
            }
            return Error(401, "Invalid access token.");
        }

        // Times in humanapi.json count back from the server's start: minutesAgo gives a timestamp, daysAgo a date.
        List<JObject> Dated(List<JObject> items) => items.Select(item =>
        {
            var copy = (JObject)item.DeepClone();
            if (copy.Remove("minutesAgo", out var minutes))
                copy["timestamp"] = new DateTimeOffset(started.AddMinutes(-(double)minutes));
            if (copy.Remove("daysAgo", out var days))
                copy["date"] = new DateTimeOffset(started.Date.AddDays(-(double)days));
            return copy;
        }).ToList();

        // One page (limit, offset) of the readings from start_date through end_date, oldest first.
        IResult HeartRateReadings(IQueryCollection query)
        {
            DateTime start = DateTime.Parse(query["start_date"]), end = DateTime.Parse(query["end_date"]);
            return Reply(Dated(data.HeartRateReadings)
                .Where(r => ((DateTimeOffset)r["timestamp"]).LocalDateTime.Date >= start && ((DateTimeOffset)r["timestamp"]).LocalDateTime.Date <= end)
                .OrderBy(r => (DateTimeOffset)r["timestamp"])
                .Skip(int.Parse(query["offset"])).Take(int.Parse(query["limit"])).ToList());
        }

        IResult LatestBloodPressure()
        {
            var latest = Dated(data.BloodPressure).OrderBy(r => (DateTimeOffset)r["timestamp"]).LastOrDefault();
            return latest != null ? Reply(latest) : Error(404, "No blood pressure reading.");
        }
    }
}
