/*
 * Obtains an application access token for the Pelvomex backend and reuses the one cached in
 * SecureStorage under pelvomex_app_token until it expires. On a cache miss or expiry,
 * RequestApplicationToken posts the application id with an OAuth-style Authorization header built
 * from API_KEY, SECRET and the server's clock. A response with Code 200 is written back to the
 * cache. The static API_KEY and SECRET fields must be set before any request, and Reset clears the
 * cache so the next call fetches a new token. A callback overload wraps the async flow for callers
 * that cannot await.
 */
namespace ZalriNor.Services.Pelvomex
{
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading.Tasks;
    using System;
    using Xamarin.Essentials;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using ZalriNor.Models.Other;
    using Newtonsoft.Json;

    public static class ApplicationTokenService
    {
        public static string API_KEY;
        public static string SECRET;

        /// <summary>
        /// This method is async void, but every exception from the awaited call is logged and
        /// turned into a ServerResponse, so the callback is invoked on both success and failure.
        /// </summary>
        public static async void GetApplicationToken(Action<ServerResponse> callback)
        {
            ServerResponse serverResponse;
            try
            {
                serverResponse = await ApplicationTokenService.GetApplicationToken();
            }
            catch (Exception exception)
            {
                EventLogger.TrackError("ApplicationTokenService.GetApplicationToken", exception);
                serverResponse = new ServerResponse(exception);
            }
            callback.Invoke(serverResponse);
        }

        public static async Task<ServerResponse> GetApplicationToken()
        {
            String tokenJson = await SecureStorage.GetAsync("pelvomex_app_token");
            if (tokenJson != null)
            {
                PelvomexToken token = PelvomexToken.FromJson(tokenJson);
                // An expired cached token falls through to a fresh request, but if FromJson or
                // IsExpired throws, the exception escapes to the caller.
                if (!token.IsExpired())
                {
                    return new ServerResponse(200)
                    {
                        AppToken = token
                    };
                }
            }

            ServerResponse applicationTokenResponse = await RequestApplicationToken();
            // Only a response with Code 200 is cached. ToJson is then called on AppToken, which
            // RequestApplicationToken sets only on its HTTP OK path.
            if (applicationTokenResponse.Code == 200)
            {
                await SecureStorage.SetAsync("pelvomex_app_token", applicationTokenResponse.AppToken.ToJson());
            }

            return applicationTokenResponse;
        }

        public static async Task<ServerResponse> RequestApplicationToken()
        {
            // This call sits before the try block, so a failure resolving the endpoint propagates
            // instead of becoming a ServerResponse.
            String endpoint = await PelvomexService.EndpointAddressProvider.GetEndPoint();
            EventLogger.LogEvent("ApplicationTokenService.RequestApplicationToken " + endpoint);
            try
            {
                HttpRequestMessage request = PelvomexService.GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.APP_TOKEN);
                request.Headers.Add("Authorization", await Tools.BuildAuthorizationHeader(API_KEY, SECRET));
                Dictionary<String, String> postData = new Dictionary<String, String>()
                {
                    { "applicationId", API_KEY }
                };
                request.Content = new StringContent(JsonConvert.SerializeObject(postData), Encoding.UTF8, "application/json");

                using (System.Net.Http.HttpClient client = await PelvomexService.GetHttpClient())
                {
                    HttpResponseMessage response = await client.SendAsync(request);
                    String content = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        return new ServerResponse(response);
                    }

                    // Only accessToken is copied into the new token. A body without it throws on
                    // ToString, and the catch below returns that as an error response.
                    JObject body = JsonConvert.DeserializeObject<JObject>(content);
                    return new ServerResponse(response)
                    {
                        AppToken = new PelvomexToken
                        {
                            accessToken = body["accessToken"].ToString()
                        },
                        AppTokenRequest = request
                    };
                }
            }
            catch (Exception exception)
            {
                EventLogger.TrackError("PelvomexService.RequestApplicationToken", exception);
                return new ServerResponse(exception);
            }
        }

        public static void Reset()
        {
            SecureStorage.Remove("pelvomex_app_token");
        }

        private static class Tools
        {
            public static async Task<String> BuildAuthorizationHeader(String key, String secret)
            {
                DateTimeOffset serverTime = await PelvomexService.GetServerTimeInLocal();
                // Whole seconds since the Unix epoch by the server's clock, formatted with F0 so
                // that 1234.6 seconds becomes "1235".
                String timestamp = string.Format("{0:F0}", (serverTime - DateTimeOffset.UnixEpoch).TotalSeconds);
                String nonce = Guid.NewGuid().ToString("N");
                // The signature is computed over this exact string, spacing and order included,
                // and then appended, so any edit here changes the signature sent.
                String authorizationHeader = "OAuth realm = \"Pelvomex\", oauth_consumer_key = \"" + key +
                    "\", oauth_signature_method = \"SHA512\"," +
                    "oauth_timestamp = \"" + timestamp + "\", oauth_nonce = \"" + nonce + "\"," +
                    "oauth_version = \"1.0\"";
                return authorizationHeader + ", oauth_signature = \"" + CalculateSignature(authorizationHeader, secret) + "\"";
            }

            private static String CalculateSignature(String text, String secretKey)
            {
                // The secret is prepended to the header text before hashing, and each hash byte is
                // written as two lowercase hex digits, so byte 10 becomes "0a".
                byte[] arr = Encoding.UTF8.GetBytes(secretKey + text);
                SHA.Init();
                byte[] hash = SHA.Sha512(arr);

                StringBuilder builder = new StringBuilder();
                foreach (var b2 in hash)
                {
                    builder.Append($"{b2:x2}");
                }

                return builder.ToString();
            }
        }
    }
}
