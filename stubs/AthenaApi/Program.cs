// Stand-in for the Athena EHR API server: a small working replacement of the token route and the routes ZalriNor's AthenaServices calls.
// Practices, departments, patients, appointments and reference lists come from athenaapi.json; what the app sends is kept in store/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

AthenaApi.Server.Create(5001, Environment.GetEnvironmentVariable("ATHENA_API_STORE") ?? Path.Combine(AppContext.BaseDirectory, "store")).Run();

namespace AthenaApi
{
    public class Data
    {
        public string ClientId, ClientSecret;
        public List<Practice> Practices;
        public List<JObject> EncounterReasons, Medications, StopReasons, Allergies, RecipientClasses, ReferralSources, ClinicalProviders, Screeners;
        public Dictionary<string, JArray> HealthHistoryForms;
        public Dictionary<string, JObject> ReviewOfSystems;
    }

    public class Practice
    {
        public int Id;
        public List<JObject> Departments, Patients, Appointments;
    }

    public class Store
    {
        public int LastId = 90000;
        public Dictionary<string, DateTime> Tokens = new Dictionary<string, DateTime>();
        // What the app changed on a record (a patient, an appointment, a review of systems), by the record's path.
        public Dictionary<string, JObject> Changes = new Dictionary<string, JObject>();
        // What the app added to a list (encounter reasons, medications, care team, documents, ...), by the list's path.
        public Dictionary<string, List<JObject>> Lists = new Dictionary<string, List<JObject>>();
    }

    public class Server
    {
        static readonly JObject Success = new JObject { ["success"] = "true" };

        readonly Data data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "athenaapi.json")));
        readonly string storeDir;
        readonly Store store;

        Server(string storeDir)
        {
            this.storeDir = storeDir;
            Directory.CreateDirectory(Path.Combine(storeDir, "documents"));
            var file = Path.Combine(storeDir, "store.json");
            store = File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file)) : new Store();
            Save();
        }

        public static WebApplication Create(int port, string storeDir)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            // Plain http: the app's document uploads (HttpWebRequest) would refuse a self-made certificate.
            builder.WebHost.ConfigureKestrel(k => k.ListenLocalhost(port));
            var app = builder.Build();
            var s = new Server(storeDir);
            app.MapPost("/oauth2/v1/token", s.Token);
            var api = app.MapGroup("/v1/{practice:int}").AddEndpointFilter(s.Check);

            api.MapGet("departments", (HttpRequest r) => Reply(Container("departments", s.PracticeOf(r).Departments)));
            // This gives only records whose first and last names match the query exactly (ignoring
            // case) and whose dob equals the query as sent, and it gives them with no match score;
            // Athena's enhanced best match also returns close matches, each with a score.
            api.MapGet("patients/enhancedbestmatch", (HttpRequest r) => Reply(s.Patients(r)
                .Where(p => Same(p, "firstname", r) && Same(p, "lastname", r) && (string)p["dob"] == r.Query["dob"]).ToList()));
            api.MapGet("patients/{patient:int}", (HttpRequest r, string patient) => Reply(new[] { s.Patient(r, patient) }));
            api.MapPut("patients/{patient:int}", async (HttpRequest r, string patient) =>
            {
                s.Change(r.Path.Value, Form(await r.ReadFormAsync()));
                return Reply(new[] { new { patientid = patient } });
            });
            api.MapPost("patients/{patient:int}/portalinvitation", (HttpRequest r) => s.Add(r));
            api.MapPost("patients/{patient:int}/privacyinformationverified", (HttpRequest r) => s.Add(r));
            api.MapPost("patients/{patient:int}/documents/patientcase", (HttpRequest r) => s.Add(r, "patientcaseid"));
            api.MapGet("patients/{patient:int}/documents/patientcase", (HttpRequest r) => s.Listed(r, "patientcases"));
            api.MapPost("patients/{patient:int}/insurances", (HttpRequest r) => s.Add(r, "insuranceid"));
            api.MapGet("patients/{patient:int}/insurances", (HttpRequest r) => s.Listed(r, "insurances"));
            foreach (var upload in new[] { "documents", "documents/admin", "documents/encounterdocument", "documents/clinicaldocument", "driverslicense" })
                api.MapPost("patients/{patient:int}/" + upload, (HttpRequest r) => s.Add(r, "documentid"));

            api.MapGet("patients/{patient:int}/appointments", (HttpRequest r, string patient) =>
                Reply(Container("appointments", s.Appointments(r).Where(a => (string)a["patientid"] == patient))));
            api.MapGet("appointments/{appointment:int}", (HttpRequest r, string appointment) => Reply(new[] { s.Appointment(r, appointment) }));
            api.MapPost("appointments/{appointment:int}/startcheckin", s.StartCheckIn);
            api.MapPost("appointments/{appointment:int}/checkin", s.CheckIn);
            api.MapPost("appointments/{appointment:int}/notes", (HttpRequest r) => s.Add(r, "noteid"));
            api.MapGet("appointments/{appointment:int}/healthhistoryforms/{form}", s.GetHealthHistoryForm);
            api.MapPut("appointments/{appointment:int}/healthhistoryforms/{form}", s.PutHealthHistoryForm);

            api.MapGet("configuration/encounterreasons", () => Reply(Container("encounterreasons", s.data.EncounterReasons)));
            api.MapGet("chart/encounter/{encounter:int}/encounterreasons", (HttpRequest r) => s.Listed(r, "encounterreasons"));
            api.MapPost("chart/encounter/{encounter:int}/encounterreasons", s.AddEncounterReason);
            api.MapDelete("chart/encounter/{encounter:int}/encounterreasons", (HttpRequest r) => s.Remove(r, "encounterreasonid"));
            api.MapGet("chart/encounter/{encounter:int}/questionnairescreeners", (HttpRequest r) => s.Listed(r, "questionnairescreeners"));
            api.MapPost("chart/encounter/{encounter:int}/questionnairescreeners", s.ActivateScreener);
            api.MapPut("chart/encounter/{encounter:int}/questionnairescreeners", s.ScoreScreener);
            api.MapPut("chart/encounter/{encounter:int}/questionnairescreeners/scoreonly", s.ScoreScreener);
            api.MapGet("chart/encounter/{encounter:int}/reviewofsystems", s.GetReviewOfSystems);
            api.MapPut("chart/encounter/{encounter:int}/reviewofsystems", s.PutReviewOfSystems);

            api.MapGet("reference/medications", (HttpRequest r) => Reply(Search(s.data.Medications, "medication", r)));
            api.MapGet("reference/medications/stopreasons", () => Reply(s.data.StopReasons));
            api.MapGet("reference/allergies", (HttpRequest r) => Reply(Search(s.data.Allergies, "allergenname", r)));
            api.MapGet("referralsources", () => Reply(Container("referralsources", s.data.ReferralSources)));
            api.MapGet("chart/configuration/recipientclasses", () => Reply(Container("recipientclasses", s.data.RecipientClasses)));
            api.MapGet("clinicalproviders/search", (HttpRequest r) => Reply(Container("clinicalproviders", s.data.ClinicalProviders.Where(p =>
                ((string)p["name"]).Contains((string)r.Query["name"] ?? "", StringComparison.OrdinalIgnoreCase) && Same(p, "city", r) && Same(p, "state", r)
                && (r.Query["ordertype"] != "PRESCRIPTION" || p["pharmacytype"] != null)))));

            api.MapGet("chart/{patient:int}/medications", (HttpRequest r) =>
            {
                lock (s.store)
                    return Reply(new { medications = s.ListAt(r.Path.Value).Select(m => new[] { m }) });
            });
            api.MapPost("chart/{patient:int}/medications", (HttpRequest r, string patient) => s.SaveMedication(r, patient, null));
            api.MapPut("chart/{patient:int}/medications/{entry}", s.SaveMedication);
            api.MapPost("chart/{patient:int}/vitals", (HttpRequest r) => s.Add(r, "vitalid"));
            api.MapGet("chart/{patient:int}/careteam", (HttpRequest r) => s.Listed(r, "members"));
            api.MapPut("chart/{patient:int}/careteam", s.AddCareTeamMember);
            api.MapDelete("chart/{patient:int}/careteam", (HttpRequest r) => s.Remove(r, "memberid"));
            api.MapGet("chart/{patient:int}/pharmacies/preferred", (HttpRequest r) => s.Listed(r, "pharmacies"));
            api.MapPut("chart/{patient:int}/pharmacies/default", s.SetDefaultPharmacy);
            api.MapDelete("chart/{patient:int}/pharmacies/preferred", (HttpRequest r) => s.Remove(r, "clinicalproviderid"));
            return app;
        }

        static IResult Reply(object body, int status = 200) =>
            Results.Text(JsonConvert.SerializeObject(body), "application/json", Encoding.UTF8, status);

        static IResult Error(int status, string message) => Reply(new { error = message }, status);

        static Dictionary<string, object> Container(string name, IEnumerable<JObject> items)
        {
            var list = items.ToList();
            return new Dictionary<string, object> { [name] = list, ["totalcount"] = list.Count };
        }

        static JObject Form(IFormCollection form) => new JObject(form.Select(f => new JProperty(f.Key, f.Value.ToString())));

        // The app's uploads end with an empty part that has no header and no line break before the closing boundary, which
        // the framework's multipart readers refuse: the parts are split on the boundary here.
        static async Task<IFormCollection> ReadForm(HttpRequest r)
        {
            if (!r.ContentType.StartsWith("multipart/"))
                return await r.ReadFormAsync();
            var boundary = "--" + HeaderUtilities.RemoveQuotes(MediaTypeHeaderValue.Parse(r.ContentType).Boundary).Value;
            var fields = new Dictionary<string, StringValues>();
            foreach (var part in (await new StreamReader(r.Body).ReadToEndAsync()).Split(boundary))
            {
                var field = Regex.Match(part, "^\r\nContent-Disposition:[^\r]*name=\"([^\"]*)\"[^\r]*\r\n(?:[^\r]+\r\n)*\r\n(.*)\r\n$", RegexOptions.Singleline);
                if (field.Success)
                    fields[field.Groups[1].Value] = field.Groups[2].Value;
            }
            return new FormCollection(fields);
        }

        static JObject Find(IEnumerable<JObject> list, string field, string value) => list.FirstOrDefault(i => (string)i[field] == value);

        static bool Same(JObject record, string field, HttpRequest r) =>
            string.Equals((string)record[field], r.Query[field], StringComparison.OrdinalIgnoreCase);

        static IEnumerable<JObject> Search(List<JObject> list, string field, HttpRequest r) =>
            list.Where(i => ((string)i[field]).Contains((string)r.Query["searchvalue"] ?? "", StringComparison.OrdinalIgnoreCase));

        static string Now(string format = "MM/dd/yyyy HH:mm:ss") => DateTime.Now.ToString(format, CultureInfo.InvariantCulture);

        void Save() => File.WriteAllText(Path.Combine(storeDir, "store.json"), JsonConvert.SerializeObject(store, Formatting.Indented));

        string NextId() => (++store.LastId).ToString();

        static string At(HttpRequest r, string rest) => $"/v1/{r.RouteValues["practice"]}/{rest}";

        List<JObject> ListAt(string path) => store.Lists.TryGetValue(path, out var list) ? list : store.Lists[path] = new List<JObject>();

        IResult Listed(HttpRequest r, string name)
        {
            lock (store)
                return Reply(Container(name, ListAt(r.Path.Value)));
        }

        // Adds what the app sent; a document's contents go to a file in store/documents, named by the record.
        async Task<IResult> Add(HttpRequest r, string idName = null)
        {
            var item = Form(await ReadForm(r));
            lock (store)
            {
                var id = NextId();
                if (idName != null)
                    item[idName] = id;
                foreach (var field in new[] { "attachmentcontents", "image" }.Where(f => item[f] != null))
                {
                    File.WriteAllText(Path.Combine(storeDir, "documents", id), (string)item[field]);
                    item[field] = "documents/" + id;
                }
                ListAt(r.Path.Value).Add(item);
                Save();
                return Reply(idName == null ? Success : new JObject { ["success"] = "true", [idName] = id });
            }
        }

        // Adds an item to a list, replacing the one with the same id.
        void Put(string path, string idName, JObject item)
        {
            lock (store)
            {
                var list = ListAt(path);
                list.RemoveAll(i => (string)i[idName] == (string)item[idName]);
                list.Add(item);
                Save();
            }
        }

        IResult Remove(HttpRequest r, string idName)
        {
            lock (store)
            {
                if (ListAt(r.Path.Value).RemoveAll(i => (string)i[idName] == r.Query[idName]) == 0)
                    return Error(404, $"No item with {idName} {r.Query[idName]}.");
                Save();
            }
            return Reply(Success);
        }

        void Change(string path, JObject changes)
        {
            lock (store)
            {
                if (!store.Changes.TryGetValue(path, out var record))
                    store.Changes[path] = record = new JObject();
                record.Merge(changes);
                Save();
            }
        }

        // A record from the data file with what the app changed on it.
        JObject Changed(JObject record, string path)
        {
            var result = (JObject)record.DeepClone();
            lock (store)
                if (store.Changes.TryGetValue(path, out var changes))
                    result.Merge(changes);
            return result;
        }

        Practice PracticeOf(HttpRequest r) => data.Practices.FirstOrDefault(p => p.Id.ToString() == (string)r.RouteValues["practice"]);

        IEnumerable<JObject> Patients(HttpRequest r) => PracticeOf(r).Patients.Select(p => Changed(p, At(r, "patients/" + p["patientid"])));

        JObject Patient(HttpRequest r, string id) => Find(Patients(r), "patientid", id);

        // An appointment's date is kept in the data file as days from today.
        IEnumerable<JObject> Appointments(HttpRequest r) => PracticeOf(r).Appointments.Select(a =>
        {
            var appointment = Changed(a, At(r, "appointments/" + a["appointmentid"]));
            appointment["date"] = DateTime.Today.AddDays((int)a["daysFromToday"]).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            appointment.Remove("daysFromToday");
            return appointment;
        });

        JObject Appointment(HttpRequest r, string id) => Find(Appointments(r), "appointmentid", id);

        JObject Provider(string id) => Find(data.ClinicalProviders, "clinicalproviderid", id);

        // Every route needs a token from the token route, a practice of the data file, and the patient, appointment or
        // encounter it names.
        async ValueTask<object> Check(EndpointFilterInvocationContext context, EndpointFilterDelegate next)
        {
            var r = context.HttpContext.Request;
            string header = r.Headers.Authorization;
            lock (store)
                if (header == null || !header.StartsWith("Bearer ") || store.Tokens.GetValueOrDefault(header.Substring(7)) < DateTime.UtcNow)
                    return Error(401, "Invalid access token.");
            var values = r.RouteValues;
            if (PracticeOf(r) == null)
                return Error(404, "The practice is not found.");
            if (values.ContainsKey("patient") && Patient(r, (string)values["patient"]) == null)
                return Error(404, "The patient is not found.");
            if (values.ContainsKey("appointment") && Appointment(r, (string)values["appointment"]) == null)
                return Error(404, "The appointment is not found.");
            if (values.ContainsKey("encounter") && !Appointments(r).Any(a => (string)a["encounterid"] == (string)values["encounter"]))
                return Error(404, "The encounter is not found.");
            return await next(context);
        }

        // OAuth client credentials: the Basic header must carry the client id and secret of the data file.
        async Task<IResult> Token(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            if (r.Headers.Authorization != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(data.ClientId + ":" + data.ClientSecret)))
                return Reply(new { error = "invalid_client" }, 401);
            if (form["grant_type"] != "client_credentials")
                return Reply(new { error = "unsupported_grant_type" }, 400);
            var token = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(24));
            lock (store)
            {
                foreach (var expired in store.Tokens.Where(t => t.Value < DateTime.UtcNow).Select(t => t.Key).ToList())
                    store.Tokens.Remove(expired);
                store.Tokens[token] = DateTime.UtcNow.AddHours(1);
                Save();
            }
            return Reply(new { access_token = token, token_type = "Bearer", expires_in = 3600, scope = (string)form["scope"] });
        }

        IResult StartCheckIn(HttpRequest r, string appointment)
        {
            if (Appointment(r, appointment)["stopcheckin"] != null)
                return Error(400, "The appointment is already checked in.");
            Change(At(r, "appointments/" + appointment), new JObject { ["startcheckin"] = Now() });
            return Reply(Success);
        }

        // Checking in ends the check-in that was started and opens the appointment's encounter.
        IResult CheckIn(HttpRequest r, string appointment)
        {
            var current = Appointment(r, appointment);
            if (current["startcheckin"] == null || current["stopcheckin"] != null)
                return Error(400, "The appointment's check-in is not started.");
            lock (store)
                Change(At(r, "appointments/" + appointment), new JObject
                {
                    ["appointmentstatus"] = "2",
                    ["stopcheckin"] = Now(),
                    ["encounterid"] = current["encounterid"] ?? NextId()
                });
            return Reply(Success);
        }

        // An appointment's form as the app last saved it, else the practice's empty form.
        IResult GetHealthHistoryForm(HttpRequest r, string form)
        {
            if (!data.HealthHistoryForms.TryGetValue(form, out var empty))
                return Error(404, "The form is not found.");
            lock (store)
                return Reply(store.Lists.TryGetValue(r.Path.Value, out var saved) ? saved : empty);
        }

        async Task<IResult> PutHealthHistoryForm(HttpRequest r, string form)
        {
            if (!data.HealthHistoryForms.ContainsKey(form))
                return Error(404, "The form is not found.");
            var sections = JArray.Parse((await r.ReadFormAsync())["healthhistoryform"]).Cast<JObject>().ToList();
            lock (store)
            {
                store.Lists[r.Path.Value] = sections;
                Save();
            }
            return Reply(Success);
        }

        async Task<IResult> AddEncounterReason(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            var reason = Find(data.EncounterReasons, "encounterreasonid", form["encounterreasonid"]);
            if (reason == null)
                return Error(400, "Invalid encounter reason.");
            var item = new JObject
            {
                ["encounterreasonid"] = reason["encounterreasonid"],
                ["encounterreasontext"] = reason["name"],
                ["lateralityflag"] = reason["lateralityflag"]
            };
            if (form.ContainsKey("laterality"))
                item["laterality"] = form["laterality"].ToString();
            Put(r.Path.Value, "encounterreasonid", item);
            return Reply(Success);
        }

        async Task<IResult> ActivateScreener(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            var template = Find(data.Screeners, "templateid", form["templateid"]);
            if (template == null)
                return Error(400, "Invalid template.");
            lock (store)
            {
                var list = ListAt(r.Path.Value);
                if (!list.Any(q => (string)q["templateid"] == form["templateid"]))
                {
                    var screener = (JObject)template.DeepClone();
                    screener["questionnaireid"] = NextId();
                    screener["scoringstatus"] = "PENDING";
                    list.Add(screener);
                    Save();
                }
            }
            return Reply(Success);
        }

        // The score, the document and (unless score only) each answer, by question id, go on the activated screener.
        async Task<IResult> ScoreScreener(HttpRequest r, string encounter)
        {
            var form = await r.ReadFormAsync();
            lock (store)
            {
                var screener = Find(ListAt(At(r, $"chart/encounter/{encounter}/questionnairescreeners")), "questionnaireid", form["questionnaireid"]);
                if (screener == null)
                    return Error(404, "The questionnaire is not activated.");
                screener["score"] = form["score"].ToString();
                screener["documentids"] = new JArray(form["documentids"].ToString().Split(','));
                screener["scoringstatus"] = "COMPLETE";
                foreach (var answer in JArray.Parse((string)form["questions"] ?? "[]"))
                    foreach (var question in screener.SelectTokens("sections[*].questionlist[*]").Where(q => (string)q["questionid"] == (string)answer["questionid"]).ToList())
                        question["answer"] = answer["answer"];
                Save();
            }
            return Reply(Success);
        }

        // The template with each finding the app saved for this encounter in place of the template's.
        IResult GetReviewOfSystems(HttpRequest r)
        {
            var id = JArray.Parse(r.Query["templateids"]).First().ToString();
            if (!data.ReviewOfSystems.TryGetValue(id, out var template))
                return Error(404, "The template is not found.");
            var result = (JObject)template.DeepClone();
            lock (store)
                if (store.Changes.TryGetValue(r.Path.Value + "/" + id, out var saved))
                {
                    var findings = saved.SelectTokens("reviewofsystems[*].sentences[*].findings[*]").ToDictionary(f => (string)f["findingid"]);
                    foreach (var finding in result.SelectTokens("reviewofsystems[*].sentences[*].findings[*]").ToList())
                        if (findings.TryGetValue((string)finding["findingid"], out var chosen))
                            finding.Replace(chosen.DeepClone());
                }
            return Reply(result);
        }

        async Task<IResult> PutReviewOfSystems(HttpRequest r)
        {
            var form = await r.ReadFormAsync();
            var id = JArray.Parse(form["templateids"]).First().ToString();
            if (!data.ReviewOfSystems.ContainsKey(id))
                return Error(404, "The template is not found.");
            lock (store)
            {
                store.Changes[r.Path.Value + "/" + id] = new JObject { ["reviewofsystems"] = JArray.Parse(form["reviewofsystems"]) };
                Save();
            }
            return Reply(Success);
        }

        // Adds a medication to the chart (entry null) or updates an entry; its events follow the dates sent.
        async Task<IResult> SaveMedication(HttpRequest r, string patient, string entry)
        {
            var form = await r.ReadFormAsync();
            var medication = Find(data.Medications, "medicationid", form["medicationid"]);
            if (medication == null)
                return Error(400, "Invalid medication.");
            lock (store)
            {
                var list = ListAt(At(r, $"chart/{patient}/medications"));
                var item = entry == null ? new JObject { ["medicationentryid"] = NextId() } : Find(list, "medicationentryid", entry);
                if (item == null)
                    return Error(404, "The medication entry is not found.");
                var entered = (string)item.SelectToken("events[?(@.type == 'ENTER')].eventdate") ?? Now("MM/dd/yyyy");
                item["medication"] = medication["medication"];
                foreach (var field in new[] { "medicationid", "patientnote", "startdate", "stopdate", "stopreason", "unstructuredsig" })
                    item[field] = (string)form[field];
                item["events"] = new JArray(new[] { ("ENTER", entered), ("START", (string)form["startdate"]), ("END", (string)form["stopdate"]) }
                    .Where(e => !string.IsNullOrEmpty(e.Item2)).Select(e => new JObject { ["type"] = e.Item1, ["eventdate"] = e.Item2 }));
                if (entry == null)
                    list.Add(item);
                Save();
                return Reply(new JObject { ["success"] = "true", ["medicationentryid"] = item["medicationentryid"] });
            }
        }

        // A clinical provider as a patient's chart lists it (care team, pharmacies), with the given fields.
        static JObject ChartEntry(JObject provider, JObject fields)
        {
            fields["clinicalproviderid"] = provider["clinicalproviderid"];
            fields["address1"] = provider["address"];
            fields["city"] = provider["city"];
            fields["state"] = provider["state"];
            fields["zip"] = (string)provider["zip"];
            fields["phonenumber"] = provider["phone"];
            return fields;
        }

        async Task<IResult> AddCareTeamMember(HttpRequest r, string patient)
        {
            var form = await r.ReadFormAsync();
            var provider = Provider(form["clinicalproviderid"]);
            var recipientClass = Find(data.RecipientClasses, "code", form["recipientclassid"]);
            if (provider == null || recipientClass == null)
                return Error(400, "Invalid clinical provider or recipient class.");
            JObject member;
            lock (store)
                member = ChartEntry(provider, new JObject
                {
                    ["memberid"] = NextId(),
                    ["name"] = provider["name"],
                    ["firstname"] = provider["firstname"],
                    ["lastname"] = provider["lastname"],
                    ["fax"] = provider["fax"],
                    ["recipientclass"] = recipientClass.DeepClone()
                });
            Put(At(r, $"chart/{patient}/careteam"), "clinicalproviderid", member);
            return Reply(Success);
        }

        // The pharmacy becomes the patient's default one; the others stay as preferred pharmacies.
        async Task<IResult> SetDefaultPharmacy(HttpRequest r, string patient)
        {
            var pharmacy = Provider((await r.ReadFormAsync())["clinicalproviderid"]);
            if (pharmacy?["pharmacytype"] == null)
                return Error(400, "Invalid pharmacy.");
            var path = At(r, $"chart/{patient}/pharmacies/preferred");
            lock (store)
            {
                foreach (var other in ListAt(path))
                    other["defaultpharmacy"] = false;
                Put(path, "clinicalproviderid", ChartEntry(pharmacy, new JObject
                {
                    ["clinicalprovidername"] = pharmacy["name"],
                    ["pharmacytype"] = pharmacy["pharmacytype"],
                    ["faxnumber"] = pharmacy["fax"],
                    ["defaultpharmacy"] = true
                }));
            }
            return Reply(Success);
        }
    }
}
