/*
 * Builds and sends HTTP requests to the Pelvomex API and turns replies into ServerResponse
 * objects. GetBaseRequest makes a JSON request with an optional bearer token and body, and
 * GetHttpClient makes a new client whose base address comes from EndpointAddressProvider at that
 * moment. The two Send overloads pair them, log failures and never throw: the untyped one keeps
 * the status code and body text, the typed one goes through DigestServerResponse for a parsed
 * result or an error enum. The remaining methods are single calls built on these helpers.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.HeartData;
using Pelvomex.Shared.Models.Request;
using ZalriNor.Models.Other;

namespace ZalriNor.Services.Pelvomex
{
    /// <summary>
    /// The client of the Pelvomex API: every route is relative to the active endpoint address.
    /// </summary>
    public static partial class PelvomexService
    {
        /// <summary>
        /// A public mutable field read on every GetHttpClient call, so replacing it redirects all
        /// later requests.
        /// </summary>
        public static EndpointAddressProvider EndpointAddressProvider = EndpointAddressProvider.DefaultInstance;

        /// <summary>
        /// TypeNameHandling.Auto restores the item subclasses (for example VideoGlossaryItem) that
        /// the server marks with "$type".
        /// </summary>
        static readonly JsonSerializerSettings ResponseSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto
        };

        public static async Task<HttpClient> GetHttpClient()
        {
            // The local server makes its own certificate at start, so a loopback endpoint is
            // trusted without a valid chain; every other host needs a valid certificate.
            var handler = new HttpClientHandler
            {
                ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                    errors == SslPolicyErrors.None || message.RequestUri.IsLoopback
            };
            // A relative request URI is resolved against this base by standard URI rules, so a
            // base without a trailing slash drops its last path segment.
            return new HttpClient(handler)
            {
                BaseAddress = new Uri(await EndpointAddressProvider.GetEndPoint())
            };
        }

        /// <summary>
        /// A relative route is joined onto the client's endpoint address; an absolute URL is used
        /// as it is.
        /// </summary>
        public static HttpRequestMessage GetBaseRequest(HttpMethod method, string route, string accessToken = null, string body = null)
        {
            // RelativeOrAbsolute accepts both kinds; a relative one only works when sent through a
            // client that has a BaseAddress.
            var request = new HttpRequestMessage(method, new Uri(route, UriKind.RelativeOrAbsolute));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // With a null token no Authorization header is sent at all.
            if (accessToken != null)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            }
            // With a null body the request has no content; a body is sent as UTF-8 with type
            // application/json.
            if (body != null)
            {
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
            }
            return request;
        }

        public static string SerializeObject(object value)
        {
            // Default settings, so no $type markers are written; calls that need them serialize
            // with their own settings.
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// A 2xx body is read as TResult; otherwise the error named in the server's ErrorDetail
        /// body is returned, or TError's default when it names none.
        /// </summary>
        public static async Task<ServerResponse<TResult, TError>> DigestServerResponse<TResult, TError>(HttpResponseMessage response, string caller)
            where TResult : class where TError : struct
        {
            var content = await response.Content.ReadAsStringAsync();
            // Any 2xx counts as success here, unlike Confirmed, which needs exactly 200.
            if (response.IsSuccessStatusCode)
            {
                return new ServerResponse<TResult, TError>(JsonConvert.DeserializeObject<TResult>(content, ResponseSettings));
            }

            // The log name joins class, caller and numeric status, for example
            // "PelvomexService.GetGlossaryItems 404".
            EventLogger.LogError($"{nameof(PelvomexService)}.{caller} {(int)response.StatusCode}", new ServerResponse(response, content));
            // Enum.TryParse is case-sensitive and also accepts numeric strings; an absent error
            // property, a non-matching name or a JSON null body leaves error at default(TError),
            // and a body that is not JSON throws here, so the typed Send returns the default as
            // well.
            Enum.TryParse((string)JsonConvert.DeserializeObject<JObject>(content)?["error"], out TError error);
            return new ServerResponse<TResult, TError>(error);
        }

        /// <summary>
        /// Sends the request on a new client; an exception comes back as code -1.
        /// </summary>
        static async Task<ServerResponse> Send(HttpRequestMessage request, string caller)
        {
            try
            {
                // The body is read inside the using block, before the client is disposed; non-2xx
                // statuses are not exceptions and come back with their own code.
                using (var client = await GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    return new ServerResponse(response, await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{nameof(PelvomexService)}.{caller}", e);
                return new ServerResponse(e);
            }
        }

        static async Task<ServerResponse<TResult, TError>> Send<TResult, TError>(HttpRequestMessage request, string caller)
            where TResult : class where TError : struct
        {
            try
            {
                using (var client = await GetHttpClient())
                {
                    return await DigestServerResponse<TResult, TError>(await client.SendAsync(request), caller);
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{nameof(PelvomexService)}.{caller}", e);
                // Returns the same default error as a server reply that names none, so callers
                // cannot tell the two apart.
                return new ServerResponse<TResult, TError>(default(TError));
            }
        }

        public static async Task<DateTimeOffset> GetServerTimeInLocal()
        {
            using (var client = await GetHttpClient())
            {
                // Sent without a token and outside Send, so failures are not caught here.
                var response = await client.SendAsync(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.TIME));
                // A non-2xx status throws HttpRequestException to the caller instead of returning
                // a code.
                response.EnsureSuccessStatusCode();
                // The body is a JSON date; the result keeps the same instant, shifted to the
                // device's offset.
                return JsonConvert.DeserializeObject<DateTimeOffset>(await response.Content.ReadAsStringAsync()).ToLocalTime();
            }
        }

        /// <summary>
        /// Keeps the application token of the given response, so the caller gets both tokens back.
        /// </summary>
        public static async Task<ServerResponse> RequestUserToken(string email, string pass, ServerResponse appTokenResponse)
        {
            // Authorized with the app token; email and password travel as an emailAddress and
            // password JSON object.
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_TOKEN, appTokenResponse.AppToken.accessToken,
                SerializeObject(new Dictionary<string, string> { { "emailAddress", email }, { "password", pass } }));
            var response = await Send(request, nameof(RequestUserToken));
            response.AppToken = appTokenResponse.AppToken;
            // The request itself is kept on the response alongside both tokens.
            response.UserTokenRequest = request;
            if (response.Code == 200)
            {
                // Only a 200 reads a token; a 200 body without accessToken throws, while other
                // codes leave UserToken unset.
                response.UserToken = new PelvomexToken(JObject.Parse(response.ResponseString)["accessToken"].ToString());
            }
            return response;
        }

        public static async Task<ServerResponse<string, PatientImpersonationErrors>> GetMaskedName(string pin, PelvomexToken userToken)
        {
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.GET_MASKED_NAME, userToken.accessToken,
                SerializeObject(new MaskedNameRequest { PatientIdentifier = pin }));
            // With TResult as string, a success body must be a JSON string literal, since it goes
            // through DeserializeObject<string>.
            return await Send<string, PatientImpersonationErrors>(request, nameof(GetMaskedName));
        }

        public static async Task PushUserAttribute(string name, string value, PelvomexToken token, Action<ServerResponse> callback)
        {
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_ATTRIBUTES, token.accessToken,
                SerializeObject(new UpsertUserAttributeRequest { Name = name, Value = value }));
            var response = await Send(request, nameof(PushUserAttribute));
            callback?.Invoke(response);
        }

        public static async Task ResendActivationEmail(string email, PelvomexToken appToken, Action<ServerResponse> callback)
        {
            // Uses the app token, like CreateUser and ResetPassword.
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.RESEND_ACTIVATION, appToken.accessToken,
                SerializeObject(new Dictionary<string, string> { { "emailAddress", email } }));
            var response = await Send(request, nameof(ResendActivationEmail));
            callback?.Invoke(response);
        }

        public static async Task InvokePipeline(string pipelineId, string assessmentId, PelvomexToken userToken, Action<ServerResponse> callback)
        {
            // For example, pipeline "p1" with assessment "a1" sends
            // {"pipelineId":"p1","assessmentId":"a1"}.
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.PIPELINE_INVOKE, userToken.accessToken,
                SerializeObject(new Dictionary<string, string> { { "pipelineId", pipelineId }, { "assessmentId", assessmentId } }));
            var response = await Send(request, nameof(InvokePipeline));
            callback?.Invoke(response);
        }

        public static async Task InvokePipelineForGarradex(string pipelineId, string assessmentId, string userCredentialId, string providerId,
            PelvomexToken userToken, Action<ServerResponse> callback)
        {
            // Same route as InvokePipeline, with userCredentialId and providerId added to the
            // body.
            var request = GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.PIPELINE_INVOKE, userToken.accessToken,
                SerializeObject(new Dictionary<string, string>
                {
                    { "pipelineId", pipelineId }, { "assessmentId", assessmentId }, { "userCredentialId", userCredentialId }, { "providerId", providerId }
                }));
            var response = await Send(request, nameof(InvokePipelineForGarradex));
            callback?.Invoke(response);
        }

        public static async Task<ServerResponse> UpsertHeartRhythm(HeartRhythmDto heartRhythmDto, PelvomexToken userToken)
        {
            // Returns the raw response; the caller reads the code and body.
            return await Send(GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.HEART_RHYTHMS, userToken.accessToken, SerializeObject(heartRhythmDto)),
                nameof(UpsertHeartRhythm));
        }

        public static async Task<ServerResponse> GetHeartRhythmExternalIdList(PelvomexToken userToken)
        {
            // A GET with the user token; the list comes back as unparsed body text in the
            // response.
            return await Send(GetBaseRequest(HttpMethod.Get, ServiceConstants.Route.HEART_RHYTHMS_EXTERNALIDS, userToken.accessToken),
                nameof(GetHeartRhythmExternalIdList));
        }
    }
}
