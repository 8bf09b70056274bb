// Stand-in for the Pelvomex API server: a small working replacement of the routes the NAVIGATER app calls.
// Patients, care updates and glossary come from data.json; what the app sends is kept in store/store.json.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Pelvomex.IdentityServer.Shared.Constants;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using Pelvomex.Shared.Models.Request;
using Pelvomex.Shared.Models.Response;
using Pelvomex.Shared.Models.Response.Token;

PelvomexApi.Server.Create(5000, Environment.GetEnvironmentVariable("PELVOMEX_API_STORE") ?? Path.Combine(AppContext.BaseDirectory, "store")).Run();

namespace PelvomexApi
{
    public class Data
    {
        public List<Application> Applications;
        public int MaxImpersonationAttempts;
        public int AccessWindowHours;
        public List<Patient> Patients;
        public List<JObject> Glossary;
    }

    public class Application
    {
        public Guid Id;
        public string Secret;
        public Dictionary<string, string> UserAttributes = new Dictionary<string, string>();
    }

    public class Patient
    {
        public string Csn, FullName, SsnLast4;
        public DateTime DateOfBirth;
        public bool Consent = true;
        public List<JObject> CareUpdates = new List<JObject>();
    }

    public class Store
    {
        public string Key = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
        public List<User> Users = new List<User>();
        public Dictionary<string, int> Attempts = new Dictionary<string, int>();
    }

    public class User
    {
        public Guid Id;
        public string Email, PasswordHash, ActivationCode;
        public bool Activated;
        public Dictionary<string, string> Attributes = new Dictionary<string, string>();
        public Dictionary<string, Dictionary<string, JObject>> Objects = new Dictionary<string, Dictionary<string, JObject>>();
    }

    public class Server
    {
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
            TypeNameHandling = TypeNameHandling.Auto
        };

        readonly Data data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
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
            builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port, l => l.UseHttps(MakeCertificate())));
            var app = builder.Build();
            var s = new Server(storeDir);
            var api = app.MapGroup("/api/v2");
            api.MapGet("time", () => Reply(DateTimeOffset.Now));
            api.MapPost("token/application", s.ApplicationToken);
            api.MapPost("users", s.CreateUser);
            api.MapGet("activate/{code}", s.Activate);
            api.MapPost("activate/resendactivation", s.ResendActivation);
            api.MapPost("token/user", s.UserToken);
            api.MapGet("userattributes", s.GetAttributes);
            api.MapPost("userattributes", s.PushAttribute);
            api.MapPut("userattributes", s.PushAttributes);
            api.MapPost("users/getMaskedName", s.MaskedName);
            api.MapPost("token/impersonationByPatientInfo", s.Impersonate);
            api.MapGet("careUpdates", s.CareUpdates);
            api.MapGet("glossary", s.Glossary);
            foreach (var (name, deleteRoute) in new[] { ("assessments", "assessments"), ("doses", "doses"), ("complications", "complications/user") })
            {
                api.MapGet(name, (HttpRequest r) => s.List(r, name));
                api.MapPost(name, (HttpRequest r) => s.Upsert(r, name));
                api.MapDelete(deleteRoute + "/{id}", (HttpRequest r, string id) => s.Delete(r, name, id));
            }
            return app;
        }

        static X509Certificate2 MakeCertificate()
        {
            var request = new CertificateRequest("CN=localhost", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(IPAddress.Loopback);
            names.AddIpAddress(IPAddress.IPv6Loopback);
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
            return request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
        }

        static IResult Reply(object body, int status = 200) =>
            Results.Text(JsonConvert.SerializeObject(body, Json), "application/json", Encoding.UTF8, status);

        static IResult Error(int status, Enum error, ErrorCategory category = ErrorCategory.ServerError) =>
            Reply(new ErrorDetail { Code = Convert.ToInt32(error), Error = error.ToString(), Category = category }, status);

        static async Task<JObject> Body(HttpRequest request) =>
            JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());

        static string Hash(string text) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text ?? "")));

        void Save() => File.WriteAllText(Path.Combine(storeDir, "store.json"), JsonConvert.SerializeObject(store, Formatting.Indented));

        string Token(DateTime expires, params (string Type, string Value)[] claims)
        {
            var jwt = new JwtSecurityToken("pelvomex-api", null, claims.Select(c => new Claim(c.Type, c.Value)), DateTime.UtcNow,
                expires.ToUniversalTime(), new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(jwt);
        }

        Dictionary<string, string> Claims(HttpRequest request)
        {
            string header = request.Headers.Authorization;
            if (header == null || !header.StartsWith("Bearer "))
                return null;
            try
            {
                var principal = new JwtSecurityTokenHandler { MapInboundClaims = false }.ValidateToken(header.Substring(7),
                    new TokenValidationParameters { ValidateIssuer = false, ValidateAudience = false, IssuerSigningKey = key, ClockSkew = TimeSpan.Zero }, out _);
                return principal.Claims.GroupBy(c => c.Type).ToDictionary(g => g.Key, g => g.First().Value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        Application AppOf(HttpRequest request)
        {
            var claims = Claims(request);
            return claims != null && claims.TryGetValue(PelvomexClaimTypes.Application, out var id)
                ? data.Applications.FirstOrDefault(a => a.Id.ToString() == id) : null;
        }

        User UserOf(HttpRequest request)
        {
            var claims = Claims(request);
            return claims != null && claims.TryGetValue(JwtRegisteredClaimNames.Sub, out var sub)
                ? store.Users.FirstOrDefault(u => u.Id.ToString() == sub) : null;
        }

        User FindUser(string email) => store.Users.FirstOrDefault(u => u.Email.Equals(email ?? "", StringComparison.OrdinalIgnoreCase));

        Patient FindPatient(string csn) => data.Patients.FirstOrDefault(p => p.Csn == csn);

        // The signed text is the header up to ", oauth_signature"; the signature is SHA-512 of the secret followed by that text.
        async Task<IResult> ApplicationToken(HttpRequest request)
        {
            var body = await Body(request);
            string header = request.Headers.Authorization;
            var app = data.Applications.FirstOrDefault(a => Guid.TryParse((string)body["applicationId"], out var id) && a.Id == id);
            var at = header?.LastIndexOf(", oauth_signature = \"", StringComparison.Ordinal) ?? -1;
            if (app == null || at < 0)
                return Results.StatusCode(401);
            var signed = header.Substring(0, at);
            var fields = Regex.Matches(signed, "(\\w+) = \"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            var signature = Convert.ToHexStringLower(SHA512.HashData(Encoding.UTF8.GetBytes(app.Secret + signed)));
            if (signature != header.Substring(at).Split('"')[1]
                || !Guid.TryParse(fields.GetValueOrDefault("oauth_consumer_key"), out var consumer) || consumer != app.Id
                || !long.TryParse(fields.GetValueOrDefault("oauth_timestamp"), out var timestamp)
                || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - timestamp) > 300)
                return Results.StatusCode(401);
            var expires = DateTime.Now.AddHours(1);
            return Reply(new JwtTokenResponse(Token(expires, (JwtRegisteredClaimNames.Sub, app.Id.ToString()),
                (PelvomexClaimTypes.Application, app.Id.ToString()), (PelvomexClaimTypes.ValidApplication, "true")), expires));
        }

        async Task<IResult> CreateUser(HttpRequest request)
        {
            var app = AppOf(request);
            if (app == null)
                return Results.StatusCode(401);
            var create = (await Body(request)).ToObject<CreateUserRequest>();
            var user = new User
            {
                Id = create.Id,
                Email = create.EmailAddress,
                PasswordHash = Hash(create.Password),
                ActivationCode = Guid.NewGuid().ToString("N"),
                Attributes = new Dictionary<string, string>(app.UserAttributes)
            };
            foreach (var pair in create.Attributes ?? new Dictionary<string, string>())
                user.Attributes[pair.Key] = pair.Value;
            lock (store)
            {
                if (string.IsNullOrEmpty(create.EmailAddress) || create.Id == Guid.Empty || FindUser(create.EmailAddress) != null || store.Users.Any(u => u.Id == create.Id))
                    return Results.StatusCode(409);
                store.Users.Add(user);
                Save();
            }
            if (!create.DontSendActivationEmail)
                Mail(request, user);
            return Reply(new { id = user.Id });
        }

        void Mail(HttpRequest request, User user)
        {
            var line = $"{DateTime.Now:u} to {user.Email}: activate your account at https://{request.Host}/api/v2/activate/{user.ActivationCode}";
            Console.WriteLine(line);
            File.AppendAllLines(Path.Combine(storeDir, "mail.log"), new[] { line });
        }

        IResult Activate(string code)
        {
            lock (store)
            {
                var user = store.Users.FirstOrDefault(u => u.ActivationCode == code);
                if (user == null)
                    return Results.NotFound("Unknown activation link.");
                user.Activated = true;
                Save();
            }
            return Results.Text("Your account is activated.");
        }

        async Task<IResult> ResendActivation(HttpRequest request)
        {
            if (AppOf(request) == null)
                return Results.StatusCode(401);
            var user = FindUser((string)(await Body(request))["emailAddress"]);
            if (user == null)
                return Error(400, ResendActivationLinkErrors.UserNotFound);
            Mail(request, user);
            return Results.Ok();
        }

        async Task<IResult> UserToken(HttpRequest request)
        {
            if (AppOf(request) == null)
                return Results.StatusCode(401);
            var body = await Body(request);
            var user = FindUser((string)body["emailAddress"]);
            if (user == null || user.PasswordHash != Hash((string)body["password"]))
                return Error(400, GetUserTokenErrors.InvalidCredentials, ErrorCategory.EnumException);
            var expires = DateTime.Now.AddHours(1);
            return Reply(new JwtTokenResponse(Token(expires, (JwtRegisteredClaimNames.Sub, user.Id.ToString()), (ClaimTypes.Name, user.Email),
                (PelvomexClaimTypes.ValidUser, "true"), (PelvomexClaimTypes.ValidatedEmail, user.Activated ? "true" : "false")), expires));
        }

        IResult GetAttributes(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            lock (store)
                return Reply(user.Attributes.Select(a => new { name = a.Key, value = a.Value }).ToList());
        }

        async Task<IResult> PushAttribute(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var attribute = (await Body(request)).ToObject<UpsertUserAttributeRequest>();
            if (string.IsNullOrEmpty(attribute.Name) || attribute.Value == null)
                return Results.BadRequest();
            return SetAttributes(user, new Dictionary<string, string> { { attribute.Name, attribute.Value } });
        }

        async Task<IResult> PushAttributes(HttpRequest request)
        {
            var user = UserOf(request);
            return user == null ? Results.StatusCode(401) : SetAttributes(user, (await Body(request)).ToObject<Dictionary<string, string>>());
        }

        IResult SetAttributes(User user, Dictionary<string, string> attributes)
        {
            lock (store)
            {
                foreach (var pair in attributes)
                    user.Attributes[pair.Key] = pair.Value;
                Save();
            }
            return Results.Ok();
        }

        DateTime? Discharge(Patient patient) => patient.CareUpdates
            .Where(c => (string)c["category"] == nameof(CareUpdateCategories.Discharge))
            .Select(c => (DateTime?)started.AddMinutes(-(double)c["minutesAgo"])).FirstOrDefault();

        DateTime AccessEnd(Patient patient) => (Discharge(patient) ?? DateTime.Now).AddHours(data.AccessWindowHours);

        static string AttemptKey(User user, Patient patient) => user.Id + "/" + patient.Csn;

        PatientImpersonationErrors? Refusal(User user, Patient patient)
        {
            if (patient == null)
                return PatientImpersonationErrors.PatientNotFound;
            if (store.Attempts.GetValueOrDefault(AttemptKey(user, patient)) >= data.MaxImpersonationAttempts)
                return PatientImpersonationErrors.TooManyAttempts;
            if (DateTime.Now > AccessEnd(patient))
                return PatientImpersonationErrors.OutOfProvisioningWindow;
            if (!patient.Consent)
                return PatientImpersonationErrors.NoConsent;
            return null;
        }

        // Every second letter of each name part is hidden: "JOHN^DOE" gives "J*H*^D*E".
        static string Mask(string fullName) => string.Join("^", fullName.Split('^')
            .Select(part => new string(part.Select((c, i) => i % 2 == 1 && char.IsLetter(c) ? '*' : c).ToArray())));

        async Task<IResult> MaskedName(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var patient = FindPatient((await Body(request)).ToObject<MaskedNameRequest>().PatientIdentifier);
            lock (store)
            {
                var refusal = Refusal(user, patient);
                return refusal != null ? Error(400, refusal.Value) : Reply(Mask(patient.FullName));
            }
        }

        async Task<IResult> Impersonate(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var info = (await Body(request)).ToObject<ImpersonationByPatientInfoRequest>();
            var patient = FindPatient(info.PatientIdentifier);
            lock (store)
            {
                var refusal = Refusal(user, patient);
                if (refusal != null)
                    return Error(400, refusal.Value);
                var key = AttemptKey(user, patient);
                if (!string.Equals(info.FullName, patient.FullName, StringComparison.OrdinalIgnoreCase)
                    || info.DateOfBirth.Date != patient.DateOfBirth.Date || info.SSN != patient.SsnLast4)
                {
                    var attempts = store.Attempts[key] = store.Attempts.GetValueOrDefault(key) + 1;
                    Save();
                    var max = data.MaxImpersonationAttempts;
                    return Error(400, attempts >= max ? PatientImpersonationErrors.TooManyAttempts
                        : attempts == max - 1 ? PatientImpersonationErrors.LastAttempt : PatientImpersonationErrors.InvalidCredentials);
                }
                store.Attempts.Remove(key);
                Save();
            }
            var expires = AccessEnd(patient);
            return Reply(new JwtTokenResponse(Token(expires, (JwtRegisteredClaimNames.Sub, user.Id.ToString()), (ClaimTypes.Name, user.Email),
                (PelvomexClaimTypes.VisitNumber, patient.Csn), (PelvomexClaimTypes.ImpersonatedByUser, user.Id.ToString())), expires));
        }

        static readonly Dictionary<string, Type> CareUpdateTypes = new Dictionary<string, Type>
        {
            { nameof(CareUpdateCategories.Disposition), typeof(DispositionCareUpdateItem) },
            { nameof(CareUpdateCategories.LabOrder), typeof(LabOrderCareUpdateItem) },
            { nameof(CareUpdateCategories.ImagingOrder), typeof(ImagingOrderCareUpdateItem) },
            { nameof(CareUpdateCategories.ImagingEnded), typeof(ImagingEndedCareUpdateItem) },
            { nameof(CareUpdateCategories.CareTeam), typeof(MedicalPersonCareUpdateItem) }
        };

        IResult CareUpdates(HttpRequest request)
        {
            var claims = Claims(request);
            if (claims == null || !claims.TryGetValue(PelvomexClaimTypes.VisitNumber, out var csn))
                return Error(401, GetCareUpdateErrors.InvalidPatientImpersonationTicket);
            var patient = FindPatient(csn);
            if (patient == null)
                return Error(400, GetCareUpdateErrors.VisitCannotBeFound);
            var items = patient.CareUpdates.Select(c =>
            {
                var item = (CareUpdateItem)c.ToObject(CareUpdateTypes.GetValueOrDefault((string)c["category"], typeof(CareUpdateItem)));
                item.DateTime = started.AddMinutes(-(double)c["minutesAgo"]);
                return item;
            }).ToList();
            return Reply(items);
        }

        IResult Glossary(HttpRequest request)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            return Reply(data.Glossary.Select(g => g["url"] != null ? g.ToObject<VideoGlossaryItem>() : g.ToObject<GlossaryItem>()).ToList());
        }

        IResult List(HttpRequest request, string name)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            lock (store)
            {
                var items = user.Objects.GetValueOrDefault(name)?.Values.Select(o => (JObject)o.DeepClone()).ToList() ?? new List<JObject>();
                // Assessments go out with their attributes as a name/value array, the form the app reads back.
                if (name == "assessments")
                    foreach (var item in items.Where(i => i["attributes"] is JObject))
                        item["attributes"] = new JArray(((JObject)item["attributes"]).Properties().Select(p => new JObject { ["name"] = p.Name, ["value"] = p.Value }));
                return Reply(items);
            }
        }

        async Task<IResult> Upsert(HttpRequest request, string name)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var item = await Body(request);
            var id = ((string)item["id"])?.ToLowerInvariant();
            if (string.IsNullOrEmpty(id))
                return Results.BadRequest();
            lock (store)
            {
                if (!user.Objects.ContainsKey(name))
                    user.Objects[name] = new Dictionary<string, JObject>();
                user.Objects[name][id] = item;
                Save();
            }
            return Reply(item);
        }

        IResult Delete(HttpRequest request, string name, string id)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            lock (store)
            {
                if (user.Objects.GetValueOrDefault(name)?.Remove(id.ToLowerInvariant()) != true)
                    return Results.NotFound();
                Save();
            }
            return Results.Ok();
        }
    }
}
