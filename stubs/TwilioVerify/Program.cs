// Stand-in for the Twilio Verify server: a small working replacement of the two Verify v2 routes the Twilio package calls for TwilioService.
// The account and service it accepts are in twilioverify.json; each code it sends is printed and written to store/codes.log, pending ones kept in store/store.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

TwilioVerify.Server.Create(5003, Environment.GetEnvironmentVariable("TWILIO_VERIFY_STORE") ?? Path.Combine(AppContext.BaseDirectory, "store")).Run();

namespace TwilioVerify
{
    public class Data
    {
        public string AccountSid, AuthToken, ServiceSid;
    }

    public class Store
    {
        public Dictionary<string, Verification> Pending = new Dictionary<string, Verification>();
    }

    public class Verification
    {
        public string Sid, Channel, Code;
    }

    public class Server
    {
        readonly Data data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "twilioverify.json")));
        readonly string storeDir;
        readonly Store store;

        Server(string storeDir)
        {
            this.storeDir = storeDir;
            Directory.CreateDirectory(storeDir);
            var file = Path.Combine(storeDir, "store.json");
            store = File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file)) : new Store();
            Save();
        }

        public static WebApplication Create(int port, string storeDir)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port));
            var app = builder.Build();
            var s = new Server(storeDir);
            var service = app.MapGroup("/v2/Services/{serviceSid}");
            service.MapPost("Verifications", (HttpRequest r, string serviceSid) => s.Signed(r, serviceSid, s.Send));
            service.MapPost("VerificationCheck", (HttpRequest r, string serviceSid) => s.Signed(r, serviceSid, s.Check));
            return app;
        }

        static IResult Reply(object body, int status) =>
            Results.Text(JsonConvert.SerializeObject(body), "application/json", Encoding.UTF8, status);

        static IResult Error(int status, string message) => Reply(new { status, message }, status);

        static IResult Reply(Verification verification, string to, string status, int code = 200) =>
            Reply(new { sid = verification.Sid, to, channel = verification.Channel, status, valid = status == "approved" }, code);

        void Save() => File.WriteAllText(Path.Combine(storeDir, "store.json"), JsonConvert.SerializeObject(store, Formatting.Indented));

        // The client signs each request with HTTP Basic (account SID and auth token) and sends its fields as a form.
        async Task<IResult> Signed(HttpRequest request, string serviceSid, Func<IFormCollection, IResult> handle)
        {
            var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(data.AccountSid + ":" + data.AuthToken));
            if (request.Headers.Authorization != expected)
                return Error(401, "Authentication failed.");
            if (serviceSid != data.ServiceSid)
                return Error(404, "Unknown service " + serviceSid + ".");
            return handle(await request.ReadFormAsync());
        }

        // A new code replaces any pending one for the same number; the message it would carry goes to the console and codes.log.
        IResult Send(IFormCollection form)
        {
            string to = form["To"], channel = form["Channel"];
            if (string.IsNullOrEmpty(to) || string.IsNullOrEmpty(channel))
                return Error(400, "To and Channel are required.");
            var verification = new Verification { Sid = "VE" + Guid.NewGuid().ToString("N"), Channel = channel, Code = RandomNumberGenerator.GetInt32(1000000).ToString("D6") };
            lock (store)
            {
                store.Pending[to] = verification;
                Save();
            }
            var line = $"{DateTime.Now:u} to {to} by {channel}: your verification code is {verification.Code}";
            Console.WriteLine(line);
            File.AppendAllLines(Path.Combine(storeDir, "codes.log"), new[] { line });
            return Reply(verification, to, "pending", 201);
        }

        // The right code approves the verification and ends it; a wrong one leaves it pending.
        IResult Check(IFormCollection form)
        {
            string to = form["To"], code = form["Code"];
            lock (store)
            {
                if (!store.Pending.TryGetValue(to ?? "", out var verification))
                    return Error(404, "No pending verification for " + to + ".");
                var approved = verification.Code == code;
                if (approved)
                {
                    store.Pending.Remove(to);
                    Save();
                }
                return Reply(verification, to, approved ? "approved" : "pending");
            }
        }
    }
}
