// Stand-in for the Pelvomex API server: a small working replacement of the routes the NAVIGATER app calls.
// Patients, care updates, glossary, products, complications and super users come from data.json; what the app sends is kept in
// store/store.json, mail in store/mail.log, attached and delivered files in store/files.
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
using Pelvomex.Shared.Models.UserCredential;

// Starts an HTTPS server on localhost port 5000 with a new self-signed certificate, keeping its
// store in the folder named by PELVOMEX_API_STORE or else in a store folder beside the program.
// The routes under /api/v2 all go to one Server, which checks each bearer JWT against an HMAC key
// it keeps in store.json, so its tokens are still accepted after a restart. An application gets
// its token with a SHA-512 signed header and then creates or signs in users. A user token opens
// the other routes.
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
        public List<string> SuperUsers = new List<string>();
        public List<JObject> Products, Complications;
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
        public string Email, PasswordHash, ActivationCode, ResetCode;
        public bool Activated;
        public Dictionary<string, string> Attributes = new Dictionary<string, string>();
        public List<UserCredentialsDto> Credentials = new List<UserCredentialsDto>();
        public Dictionary<string, Dictionary<string, JObject>> Objects = new Dictionary<string, Dictionary<string, JObject>>();
    }

    public class Server
    {
        static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() },
            TypeNameHandling = TypeNameHandling.Auto
        };

        // The store keeps each credential's own class in "$type".
        static readonly JsonSerializerSettings StoreJson = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto, Formatting = Formatting.Indented };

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
            store = File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file), StoreJson) : new Store();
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
            api.MapPost("passwordreset/initiate", s.InitiateReset);
            api.MapGet("passwordreset/{code}", s.ResetPassword);
            api.MapPost("token/user", s.UserToken);
            api.MapPost("users/createWithAlternateCredentials", s.CreateAlternateUser);
            api.MapPost("token/userByAlternateToken", s.AlternateUserToken);
            api.MapPost("token/impersonationByPin", s.ImpersonateByPin);
            api.MapGet("UserCredentials", s.GetCredentials);
            api.MapPost("UserCredentials", s.AddCredential);
            api.MapDelete("UserCredentials/{id}", s.DeleteCredential);
            api.MapGet("userattributes", s.GetAttributes);
            api.MapPost("userattributes", s.PushAttribute);
            api.MapPut("userattributes", s.PushAttributes);
            api.MapPost("users/getMaskedName", s.MaskedName);
            api.MapPost("token/impersonationByPatientInfo", s.Impersonate);
            api.MapGet("careUpdates", s.CareUpdates);
            api.MapGet("glossary", s.Glossary);
            api.MapGet("products/search/{term}", (HttpRequest r, string term) => s.Search(r, s.data.Products, "proprietaryName", term, p => p));
            api.MapGet("complications/search/{term}", (HttpRequest r, string term) =>
                s.Search(r, s.data.Complications, "name", term, c => new JObject { ["complicationId"] = c["id"], ["name"] = c["name"] }));
            api.MapPost("products", s.Products);
            api.MapPost("email/send3", s.SendEmail);
            api.MapPost("filedelivery/deliver", s.DeliverFile);
            api.MapPost("converter/htmltopdf", s.ConvertHtmlToPdf);
            api.MapPost("pipeline/invoke", s.InvokePipeline);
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

        static async Task<T> Body<T>(HttpRequest request) =>
            JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync(), Json);

        static string Hash(string text) => Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text ?? "")));

        void Save() => File.WriteAllText(Path.Combine(storeDir, "store.json"), JsonConvert.SerializeObject(store, StoreJson));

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

        User FindUser(string email) => store.Users.FirstOrDefault(u => u.Email != null && u.Email.Equals(email ?? "", StringComparison.OrdinalIgnoreCase));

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
            var create = await Body<CreateUserRequest>(request);
            var user = NewUser(app, create.Id, create.Attributes);
            user.Email = create.EmailAddress;
            user.PasswordHash = Hash(create.Password);
            user.ActivationCode = Guid.NewGuid().ToString("N");
            lock (store)
            {
                if (string.IsNullOrEmpty(create.EmailAddress) || create.Id == Guid.Empty || FindUser(create.EmailAddress) != null || store.Users.Any(u => u.Id == create.Id))
                    return Results.StatusCode(409);
                store.Users.Add(user);
                Save();
            }
            if (!create.DontSendActivationEmail)
                ActivationMail(request, user);
            return Reply(new { id = user.Id });
        }

        // A new user has the application's default attributes, then those it was created with.
        static User NewUser(Application app, Guid id, IDictionary<string, string> attributes)
        {
            var user = new User { Id = id, Attributes = new Dictionary<string, string>(app.UserAttributes) };
            foreach (var pair in attributes ?? new Dictionary<string, string>())
                user.Attributes[pair.Key] = pair.Value;
            return user;
        }

        void Mail(string to, string text)
        {
            var line = $"{DateTime.Now:u} to {to}: {text}";
            Console.WriteLine(line);
            File.AppendAllLines(Path.Combine(storeDir, "mail.log"), new[] { line });
        }

        void ActivationMail(HttpRequest request, User user) =>
            Mail(user.Email, $"activate your account at https://{request.Host}/api/v2/activate/{user.ActivationCode}");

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
            ActivationMail(request, user);
            return Results.Ok();
        }

        async Task<IResult> InitiateReset(HttpRequest request)
        {
            if (AppOf(request) == null)
                return Results.StatusCode(401);
            var user = FindUser((string)(await Body(request))["emailAddress"]);
            if (user == null)
                return Error(400, PasswordResetErrors.UserNotFound);
            lock (store)
            {
                user.ResetCode = Guid.NewGuid().ToString("N");
                Save();
            }
            Mail(user.Email, $"reset your password at https://{request.Host}/api/v2/passwordreset/{user.ResetCode}");
            return Results.Ok();
        }

        // Opening the reset link gives the account a new password, shown once.
        IResult ResetPassword(string code)
        {
            var password = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(5));
            lock (store)
            {
                var user = store.Users.FirstOrDefault(u => u.ResetCode == code);
                if (user == null)
                    return Results.NotFound("Unknown password reset link.");
                user.PasswordHash = Hash(password);
                user.ResetCode = null;
                Save();
            }
            return Results.Text($"Your new password is {password}");
        }

        async Task<IResult> UserToken(HttpRequest request)
        {
            if (AppOf(request) == null)
                return Results.StatusCode(401);
            var body = await Body(request);
            var user = FindUser((string)body["emailAddress"]);
            if (user == null || user.PasswordHash != Hash((string)body["password"]))
                return Error(400, GetUserTokenErrors.InvalidCredentials, ErrorCategory.EnumException);
            return Reply(UserTokenOf(user));
        }

        // A user made with alternate credentials has no e-mail address and goes by its id.
        static string NameOf(User user) => user.Email ?? user.Id.ToString();

        // The super users named in data.json carry the app's SUPER_USER function as a claim.
        JwtTokenResponse UserTokenOf(User user)
        {
            var expires = DateTime.Now.AddHours(1);
            var claims = new List<(string, string)> { (JwtRegisteredClaimNames.Sub, user.Id.ToString()), (ClaimTypes.Name, NameOf(user)),
                (PelvomexClaimTypes.ValidUser, "true"), (PelvomexClaimTypes.ValidatedEmail, user.Activated ? "true" : "false") };
            if (data.SuperUsers.Contains(user.Email, StringComparer.OrdinalIgnoreCase))
                claims.Add(("SUPER_USER", "true"));
            return new JwtTokenResponse(Token(expires, claims.ToArray()), expires);
        }

        // Two credentials are the same when they are of one class and hold the same values (their ids aside).
        static bool Same(UserCredentialsDto a, UserCredentialsDto b)
        {
            var x = a.MapToDictionary();
            var y = b.MapToDictionary();
            return a.GetType() == b.GetType() && x.Count == y.Count
                && x.All(p => string.Equals(y.GetValueOrDefault(p.Key), p.Value, StringComparison.OrdinalIgnoreCase));
        }

        User OwnerOf(UserCredentialsDto credential) => store.Users.FirstOrDefault(u => u.Credentials.Any(c => Same(c, credential)));

        static void Keep(User user, UserCredentialsDto credential)
        {
            credential.UserId = user.Id;
            if (credential.Id == Guid.Empty)
                credential.Id = Guid.NewGuid();
            user.Credentials.Add(credential);
        }

        async Task<IResult> CreateAlternateUser(HttpRequest request)
        {
            var app = AppOf(request);
            if (app == null)
                return Results.StatusCode(401);
            var create = await Body<CreateUserWithAlternateCredentialsRequest>(request);
            if (create.AlternateCredential == null)
                return Results.BadRequest();
            var user = NewUser(app, create.UserId, create.Attributes);
            lock (store)
            {
                if (create.UserId == Guid.Empty || store.Users.Any(u => u.Id == create.UserId))
                    return Error(409, CreateUserWithAlternateCredentialsErrors.ExistingUserId);
                if (OwnerOf(create.AlternateCredential) != null)
                    return Error(409, CreateUserWithAlternateCredentialsErrors.ExistingCredentials);
                Keep(user, create.AlternateCredential);
                store.Users.Add(user);
                Save();
            }
            return Reply(new { id = user.Id });
        }

        async Task<IResult> AlternateUserToken(HttpRequest request)
        {
            if (AppOf(request) == null)
                return Results.StatusCode(401);
            var credential = (await Body<AlternateUserTokenRequest>(request)).UserCredential;
            User user;
            lock (store)
                user = credential == null ? null : OwnerOf(credential);
            return user == null ? Results.BadRequest() : Reply(UserTokenOf(user));
        }

        // A clinic user gets the token of the patient whose credentials hold the patient id (pin) it gives.
        async Task<IResult> ImpersonateByPin(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var pin = (await Body<UserImpersonationTokenByPinRequest>(request)).Pin;
            if (user.Attributes.GetValueOrDefault("user_type") != "CLINIC")
                return Error(400, PatientImpersonationErrors.UserNotAuthorizedToImpersonate);
            User patient;
            lock (store)
                patient = store.Users.FirstOrDefault(u => u.Credentials.Any(c => c.PatientId != null && c.PatientId == pin));
            if (patient == null)
                return Error(400, PatientImpersonationErrors.PatientNotFound);
            var expires = DateTime.Now.AddHours(1);
            return Reply(new JwtTokenResponse(Token(expires, (JwtRegisteredClaimNames.Sub, patient.Id.ToString()), (ClaimTypes.Name, NameOf(patient)),
                (PelvomexClaimTypes.ImpersonatedByUser, user.Id.ToString())), expires));
        }

        IResult GetCredentials(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            lock (store)
                return Reply(user.Credentials);
        }

        async Task<IResult> AddCredential(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var credential = await Body<UserCredentialsDto>(request);
            lock (store)
            {
                var owner = OwnerOf(credential);
                if (owner != null && owner != user)
                    return Error(403, UserCredentialsErrors.DifferentUser);
                if (owner == null)
                {
                    Keep(user, credential);
                    Save();
                }
            }
            return Results.Ok();
        }

        IResult DeleteCredential(HttpRequest request, Guid id)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            lock (store)
            {
                var owner = store.Users.FirstOrDefault(u => u.Credentials.Any(c => c.Id == id));
                if (owner == null)
                    return Error(404, UserCredentialsErrors.UserCredentialNotFound);
                if (owner != user)
                    return Error(403, UserCredentialsErrors.DifferentUser);
                user.Credentials.RemoveAll(c => c.Id == id);
                Save();
            }
            return Results.Ok();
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
            var attribute = await Body<UpsertUserAttributeRequest>(request);
            if (string.IsNullOrEmpty(attribute.Name) || attribute.Value == null)
                return Results.BadRequest();
            return SetAttributes(user, new Dictionary<string, string> { { attribute.Name, attribute.Value } });
        }

        async Task<IResult> PushAttributes(HttpRequest request)
        {
            var user = UserOf(request);
            return user == null ? Results.StatusCode(401) : SetAttributes(user, await Body<Dictionary<string, string>>(request));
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
            var patient = FindPatient((await Body<MaskedNameRequest>(request)).PatientIdentifier);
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
            var info = await Body<ImpersonationByPatientInfoRequest>(request);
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

        IResult Search(HttpRequest request, List<JObject> items, string field, string term, Func<JObject, JObject> answer)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            return Reply(items.Where(i => ((string)i[field]).Contains(term, StringComparison.OrdinalIgnoreCase)).Select(answer).ToList());
        }

        async Task<IResult> Products(HttpRequest request)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            var products = (await Body<List<string>>(request)).Distinct().Select(id => data.Products.FirstOrDefault(p => (string)p["id"] == id)).ToList();
            return products.Contains(null) ? Error(400, GetProductErrors.ProductNotFound) : Reply(products);
        }

        // No template text is kept here, so a template is filled in the plainest way: its name as the title, then each substitution.
        static string Html(string template, Dictionary<string, string> substitutions) =>
            $"<html><body><h1>{template}</h1>{string.Concat((substitutions ?? new Dictionary<string, string>()).Select(s => $"<p>{s.Key}: {s.Value}</p>"))}</body></html>";

        // The text of an HTML page, a line for each heading, paragraph or line break.
        static List<string> Text(string html) =>
            WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, "<br\\s*/?>|</(p|h\\d|div|li|tr)>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""))
                .Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();

        // A PDF of the text in Helvetica, 90 characters to a line and 50 lines to a page; characters outside Latin-1 become "?".
        static byte[] Pdf(List<string> text)
        {
            var pages = text.Select(l => Encoding.Latin1.GetString(Encoding.Latin1.GetBytes(l)))
                .SelectMany(l => l.Chunk(90).Select(c => new string(c))).Chunk(50).DefaultIfEmpty(new string[0]).ToList();
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                $"<< /Type /Pages /Kids [{string.Join(" ", pages.Select((_, i) => $"{4 + 2 * i} 0 R"))}] /Count {pages.Count} >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            foreach (var page in pages)
            {
                var content = "BT /F1 11 Tf 14 TL 50 760 Td " + string.Concat(page.Select(l => $"({Regex.Replace(l, "[\\\\()]", "\\$0")}) ' ")) + "ET";
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents {objects.Count + 2} 0 R >>");
                objects.Add($"<< /Length {content.Length} >>\nstream\n{content}\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }

        static byte[] Pdf(string template, Dictionary<string, string> substitutions) => Pdf(Text(Html(template, substitutions)));

        // Attached, delivered and pipeline files are kept in store/files.
        string WriteFile(string name, byte[] content)
        {
            var path = Path.Combine(storeDir, "files", Path.GetFileName(name));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            return path;
        }

        async Task<IResult> SendEmail(HttpRequest request)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            var send = await Body<SendEmailRequest3>(request);
            var attached = send.Attachments.Select(a => WriteFile(a.FileName, Pdf(a.PdfTemplateName, a.PdfSubstitutions))).ToList();
            Mail(string.Join(", ", send.EmailAddresses), $"{send.Subject ?? send.TemplateId}: {string.Join(" / ", Text(Html(send.TemplateId, send.EmailSubstitutions)))}"
                + string.Concat(attached.Select(f => $" [attached {f}]")));
            return Results.Ok();
        }

        // The app's DeliveryType BOX (5) delivers the filled template as a PDF, TRAC (6) as an HTML file.
        async Task<IResult> DeliverFile(HttpRequest request)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            var delivery = await Body(request);
            var type = (int?)delivery["DeliveryType"];
            if (type != 5 && type != 6)
                return Error(400, DeliverFileErrors.UnknownProtocol);
            var html = Html((string)delivery["TemplateName"], delivery["Substitutions"]?.ToObject<Dictionary<string, string>>());
            var path = WriteFile((string)delivery["FileName"], type == 5 ? Pdf(Text(html)) : Encoding.UTF8.GetBytes(html));
            Console.WriteLine($"{DateTime.Now:u} delivered {path} to {delivery["FileDestination"]}");
            return Results.Ok();
        }

        async Task<IResult> ConvertHtmlToPdf(HttpRequest request)
        {
            if (UserOf(request) == null)
                return Results.StatusCode(401);
            var options = (await Body<ConvertHtmlToPdfRequest>(request)).PdfOptions;
            if (string.IsNullOrEmpty(options?.PdfTemplateName))
                return Error(400, ConverterErrors.TemplateNotFound);
            return Reply(new ConvertHtmlToPdfResponse { PdfBase64 = Convert.ToBase64String(Pdf(options.PdfTemplateName, options.PdfSubstitutions)), pdfOptions = options });
        }

        // A pipeline takes one of the user's assessments; here its output is the invocation with that assessment, kept as a file.
        async Task<IResult> InvokePipeline(HttpRequest request)
        {
            var user = UserOf(request);
            if (user == null)
                return Results.StatusCode(401);
            var invocation = await Body(request);
            var id = ((string)invocation["assessmentId"])?.ToLowerInvariant();
            JToken assessment;
            lock (store)
                assessment = id == null ? null : user.Objects.GetValueOrDefault("assessments")?.GetValueOrDefault(id)?.DeepClone();
            if (assessment == null)
                return Results.NotFound();
            invocation["assessment"] = assessment;
            WriteFile($"pipeline-{invocation["pipelineId"]}-{id}.json", Encoding.UTF8.GetBytes(invocation.ToString()));
            return Results.Ok();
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
                // A dose goes out with every field (endDate null while it is taken), a complication with the entry it names.
                if (name == "doses")
                    foreach (var item in items.Where(i => i["endDate"] == null))
                        item["endDate"] = JValue.CreateNull();
                if (name == "complications")
                    foreach (var item in items)
                        item["complication"] = data.Complications.FirstOrDefault(c => (string)c["id"] == (string)item["complicationId"])?.DeepClone();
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
