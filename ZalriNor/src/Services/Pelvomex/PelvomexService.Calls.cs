/*
 * Groups the Pelvomex API calls by purpose: account calls, object calls that push or delete a
 * user's assessments, doses, complications and attributes, and search, send, care update and
 * glossary calls. Each call builds a request with GetBaseRequest and sends it through Send, which
 * turns any failure into a ServerResponse instead of throwing. Object calls then hand the response
 * to Confirmed, which queues the matching change to the local records onto the main thread, so
 * local state changes only after a 200. Results reach callers either as a returned ServerResponse
 * or through an optional callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using Pelvomex.Shared.Models.Request;
using Xamarin.Forms;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;

namespace ZalriNor.Services.Pelvomex
{
    public static partial class PelvomexService
    {
        /// <summary>
        /// A change the server confirmed (code 200) is written to the signed-in user's records on
        /// the main thread, as the Realm objects belong to it.
        /// </summary>
        static void Confirmed(ServerResponse response, Action<User> change)
        {
            // Any code other than exactly 200, including 201, 204 or the -1 of a failed send,
            // leaves local records untouched so they keep waiting for a later try; a null User.SI
            // skips the dispatch entirely.
            if (response.Code != 200 || User.SI == null)
            {
                return;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                // Checked again because the queued action runs later, and User.SI may have become
                // null by then.
                if (User.SI != null)
                {
                    Utils.App.RealmWrite(() => change(User.SI));
                }
            });
        }

        /// <summary>
        /// Compares ids ordinally while ignoring case, so a local id and a server id that differ
        /// only in letter case still match; a null local id throws.
        /// </summary>
        static bool SameId(string a, string b) => a.Equals(b, StringComparison.OrdinalIgnoreCase);

        public static class LoginCalls
        {
            public static async Task CreateUser(string email, string pass, PelvomexToken appToken, Action<ServerResponse> callback)
            {
                // A fresh Guid per call means a retried CreateUser sends a different user id.
                var body = SerializeObject(new CreateUserRequest { Id = Guid.NewGuid(), EmailAddress = email, Password = pass });
                // Authorized with the app token's accessToken; the callback, if given, receives
                // the response whatever its code.
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER, appToken.accessToken, body), nameof(CreateUser));
                callback?.Invoke(response);
            }

            /// <summary>
            /// TypeNameHandling.Auto writes "$type" for the concrete credential class.
            /// </summary>
            public static async Task<ServerResponse> CreateUserWithAlternateCredentials(CreateUserWithAlternateCredentialsRequest createRequest, PelvomexToken appToken)
            {
                // Uses its own settings instead of SerializeObject, whose default settings would
                // leave out the type marker.
                var body = JsonConvert.SerializeObject(createRequest, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
                return await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.CREATE_USER_WITH_CREDENTIALS, appToken.accessToken, body),
                    nameof(CreateUserWithAlternateCredentials));
            }

            public static async Task ResetPassword(string email, PelvomexToken appToken, Action<ServerResponse> callback)
            {
                // The body is {"emailAddress": email}, sent with the app token.
                var body = SerializeObject(new Dictionary<string, string> { { "emailAddress", email } });
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.PASS_RESET, appToken.accessToken, body), nameof(ResetPassword));
                callback?.Invoke(response);
            }

            public static async Task<ServerResponse> GetUserAttributesWithToken(PelvomexToken userToken)
            {
                // This and the following GET calls authorize with the user token and return the
                // raw response for the caller to parse.
                return await Send(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.USER_ATTRIBUTES, userToken.accessToken), nameof(GetUserAttributesWithToken));
            }

            public static async Task<ServerResponse> GetUserAssessments(PelvomexToken userToken)
            {
                return await Send(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.USER_ASSESSMENTS, userToken.accessToken), nameof(GetUserAssessments));
            }

            public static async Task GetUserAssessments(PelvomexToken userToken, Action<ServerResponse> callback)
            {
                // The callback overload awaits the returning overload, so both send the same
                // request.
                var response = await GetUserAssessments(userToken);
                callback?.Invoke(response);
            }

            public static async Task<ServerResponse> GetUserMedications(PelvomexToken userToken)
            {
                return await Send(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.USER_DOSE, userToken.accessToken), nameof(GetUserMedications));
            }

            public static async Task<ServerResponse> GetUserComplications(PelvomexToken userToken)
            {
                return await Send(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.USER_COMPLICATION, userToken.accessToken), nameof(GetUserComplications));
            }
        }

        /// <summary>
        /// Local records wait with status 0 (to push) or 2 (to delete) until the server confirms;
        /// a push then sets status 1 and a delete removes the record.
        /// </summary>
        public static class ObjectCalls
        {
            public static async Task PushAssessment(JObject assessmentJson, PelvomexToken userToken, Action<ServerResponse> callback = null)
            {
                // The id is read before sending; a body without an id throws here and nothing is
                // sent.
                var id = assessmentJson["id"].ToString();
                // The whole JObject goes out as its JSON text, so any extra properties reach the
                // server unchanged.
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_ASSESSMENTS, userToken.accessToken, assessmentJson.ToString()),
                    nameof(PushAssessment));
                // Confirmed only queues the status write, so the callback below can run while the
                // local record still shows status 0.
                Confirmed(response, user =>
                {
                    var assessment = user.Assessments.FirstOrDefault(a => SameId(a.Id, id));
                    // A record removed locally before the confirmation arrives is simply skipped.
                    if (assessment != null) assessment.Status = 1;
                });
                callback?.Invoke(response);
            }

            public static async Task DeleteAssessment(string assessmentId, PelvomexToken userToken)
            {
                // The id is appended as a path segment after the assessments route.
                var response = await Send(GetBaseRequest(HttpMethod.Delete, $"{ServiceConstants.Route.USER_ASSESSMENTS}/{assessmentId}", userToken.accessToken),
                    nameof(DeleteAssessment));
                Confirmed(response, user =>
                {
                    var assessment = user.Assessments.FirstOrDefault(a => SameId(a.Id, assessmentId));
                    // Only a 200 removes the record; after any other result it keeps its waiting
                    // status for a later delete.
                    if (assessment != null) user.Assessments.Remove(assessment);
                });
            }

            public static async Task PushDose(JObject doseJson, PelvomexToken userToken)
            {
                // Same flow as PushAssessment without a callback: read the id, post, mark status 1
                // on a 200.
                var id = doseJson["id"].ToString();
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_DOSE, userToken.accessToken, doseJson.ToString()), nameof(PushDose));
                Confirmed(response, user =>
                {
                    var dose = user.Doses.FirstOrDefault(d => SameId(d.Id, id));
                    if (dose != null) dose.Status = 1;
                });
            }

            public static async Task DeleteDose(string doseId, PelvomexToken userToken)
            {
                // Deletes go to USER_DOSE/{id}, under the same route that pushes post to.
                var response = await Send(GetBaseRequest(HttpMethod.Delete, $"{ServiceConstants.Route.USER_DOSE}/{doseId}", userToken.accessToken), nameof(DeleteDose));
                Confirmed(response, user =>
                {
                    var dose = user.Doses.FirstOrDefault(d => SameId(d.Id, doseId));
                    if (dose != null) user.Doses.Remove(dose);
                });
            }

            public static async Task PushComplication(JObject complicationJson, PelvomexToken userToken)
            {
                var id = complicationJson["id"].ToString();
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_COMPLICATION, userToken.accessToken, complicationJson.ToString()),
                    nameof(PushComplication));
                Confirmed(response, user =>
                {
                    var complication = user.Complications.FirstOrDefault(c => SameId(c.Id, id));
                    if (complication != null) complication.Status = 1;
                });
            }

            public static async Task DeleteComplication(string complicationId, PelvomexToken userToken)
            {
                // Unlike the other deletes, this one uses USER_DEL_COMPLICATION rather than the
                // route the push posts to.
                var response = await Send(GetBaseRequest(HttpMethod.Delete, $"{ServiceConstants.Route.USER_DEL_COMPLICATION}/{complicationId}", userToken.accessToken),
                    nameof(DeleteComplication));
                Confirmed(response, user =>
                {
                    var complication = user.Complications.FirstOrDefault(c => SameId(c.Id, complicationId));
                    if (complication != null) user.Complications.Remove(complication);
                });
            }

            /// <summary>
            /// Sends every local attribute as one name-to-value object.
            /// </summary>
            public static async Task PushLocalUserAttributes(JObject attributesJson, PelvomexToken userToken)
            {
                // A PUT carrying all attributes at once, unlike PushUserAttribute, which posts a
                // single name and value.
                var response = await Send(GetBaseRequest(HttpMethod.Put, ServiceConstants.Route.USER_ATTRIBUTES, userToken.accessToken, attributesJson.ToString()),
                    nameof(PushLocalUserAttributes));
                // On a 200 the status of the user record itself is set to 1, not that of any
                // single attribute.
                Confirmed(response, user => user.Status = 1);
            }
        }

        /// <summary>
        /// The callback gets null when the token or the search fails.
        /// </summary>
        public static class SearchCalls
        {
            public static async Task SearchMedications(string term, Action<List<FdaNdcProduct>> callback)
            {
                // The term is escaped before joining, so a space becomes %20 and an ampersand %26;
                // the callback is called without a null check, so it must be given.
                callback(await Search<FdaNdcProduct>(ServiceConstants.Route.SEARCH_MEDICATIONS + Uri.EscapeDataString(term)));
            }

            public static async Task SearchComplications(string term, Action<List<Complication>> callback)
            {
                callback(await Search<Complication>(ServiceConstants.Route.SEARCH_COMPLICATIONS + Uri.EscapeDataString(term)));
            }

            static async Task<List<T>> Search<T>(string route)
            {
                // Fetches a user token on every search instead of taking one from the caller.
                var tokenResponse = await UserTokenService.GetUserToken();
                if (tokenResponse.Code != 200)
                {
                    return null;
                }
                var response = await Send(GetBaseRequest(HttpMethod.Get, route, tokenResponse.UserToken.accessToken), nameof(Search));
                // A 200 body is read as a JSON array of T; any other code, including a failed
                // send, yields null.
                return response.Code == 200 ? JsonConvert.DeserializeObject<List<T>>(response.ResponseString) : null;
            }

            public static async Task<ServerResponse> GetProducts(List<string> productIdList, PelvomexToken userToken)
            {
                // The id list goes in the POST body as a JSON array of strings.
                return await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.PRODUCTS, userToken.accessToken, SerializeObject(productIdList)),
                    nameof(GetProducts));
            }
        }

        public static class SendCalls
        {
            static PdfOptions2 GetPdfOptions(SendGridTemplate sgTemplate, JObject pdfSubs)
            {
                // With no PdfOptions on the template the template name is null and the file name
                // falls back to report.pdf; a null pdfSubs gives null substitutions, and every
                // substitution value must convert to a string.
                return new PdfOptions2
                {
                    PdfTemplateName = sgTemplate.PdfOptions?.PdfTemplateName,
                    FileName = sgTemplate.PdfOptions?.FileName ?? "report.pdf",
                    PdfSubstitutions = pdfSubs?.ToObject<Dictionary<string, string>>()
                };
            }

            public static async Task ConvertHtmlToPdf(SendGridTemplate sgTemplate, JObject subs, PelvomexToken userToken, Action<ServerResponse> callback)
            {
                var body = SerializeObject(new ConvertHtmlToPdfRequest { PdfOptions = GetPdfOptions(sgTemplate, subs) });
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.HTML_TO_PDF, userToken.accessToken, body), nameof(ConvertHtmlToPdf));
                callback?.Invoke(response);
            }

            /// <summary>
            /// The PDF is attached only when the template names one.
            /// </summary>
            public static async Task SendEmail(List<string> toEmailList, SendGridTemplate sgTemplate, JObject emailSubs, JObject pdfSubs,
                PelvomexToken userToken, Action<ServerResponse> callback)
            {
                // Attachments is an empty list, never null, when the template has no PdfOptions;
                // otherwise it holds one entry built by GetPdfOptions from pdfSubs.
                var body = SerializeObject(new SendEmailRequest3
                {
                    EmailAddresses = toEmailList,
                    EmailSubstitutions = emailSubs?.ToObject<Dictionary<string, string>>(),
                    TemplateId = sgTemplate.TemplateId,
                    Subject = sgTemplate.Subject,
                    Attachments = sgTemplate.PdfOptions == null ? new List<PdfOptions2>() : new List<PdfOptions2> { GetPdfOptions(sgTemplate, pdfSubs) }
                });
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.SEND_EMAIL3, userToken.accessToken, body), nameof(SendEmail));
                callback?.Invoke(response);
            }

            public static async Task SendSingleFile(DeliveryOption deliveryOption, JObject subs, PelvomexToken userToken, Action<ServerResponse> callback)
            {
                // An anonymous object, so the JSON names are the member names, such as
                // DeliveryType and FileName; Substitutions carries the JObject unchanged as nested
                // JSON.
                var body = SerializeObject(new
                {
                    deliveryOption.DeliveryType,
                    deliveryOption.FileDestination,
                    deliveryOption.FileName,
                    deliveryOption.FolderPath,
                    deliveryOption.TemplateName,
                    deliveryOption.EmailSubject,
                    deliveryOption.EmailBodyTitle,
                    Substitutions = subs
                });
                var response = await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.SEND_FILE, userToken.accessToken, body), nameof(SendSingleFile));
                callback?.Invoke(response);
            }
        }

        public static class CareUpdateCalls
        {
            /// <summary>
            /// Needs the patient impersonation token, which names the visit.
            /// </summary>
            public static async Task<ServerResponse<CareUpdateItem[], GetCareUpdateErrors>> GetCareUpdates(PelvomexToken impersonationToken)
            {
                // The typed Send reads a success body as CareUpdateItem[] and maps failures to a
                // GetCareUpdateErrors value, its default when the server names none or the send
                // throws.
                return await Send<CareUpdateItem[], GetCareUpdateErrors>(
                    GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.CARE_UPDATES, impersonationToken.accessToken), nameof(GetCareUpdates));
            }
        }

        public static class GlossaryCalls
        {
            public static async Task<ServerResponse<GlossaryItem[], GetGlossaryErrors>> GetGlossaryItems(PelvomexToken userToken)
            {
                // A null userToken sends no Authorization header, since GetBaseRequest adds one
                // only for a non-null token.
                return await Send<GlossaryItem[], GetGlossaryErrors>(
                    GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.GLOSSARY, userToken?.accessToken), nameof(GetGlossaryItems));
            }
        }
    }
}
