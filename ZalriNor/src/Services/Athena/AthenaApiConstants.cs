/*
 * Builds the service's endpoint URLs from a configurable base, and the HTTP Basic authorization
 * value used for token requests.
 */
using System;
using System.Text;
using Xamarin.Essentials;

namespace ZalriNor.Services.Athena
{
    public static class AthenaApiConstants
    {
        public static class URL
        {
            public const string SETTING_NAME = "ATHENA_API_URL";

            // The host comes from the ATHENA_API_URL setting in secure storage, else the Athena API's own.
            private static string BaseUrl => SecureStorage.GetAsync(SETTING_NAME).Result?.TrimEnd('/') ?? "https://api.draveria.example";

            /// <summary>
            /// Each call reads the setting again, and trailing slashes are trimmed so the path
            /// joins with a single slash.
            /// </summary>
            public static string GetBaseApiUrl(int practiceId)
            {
                return BaseUrl + "/v1";
            }

            public static string GetTokenUrl(int practiceId)
            {
                return BaseUrl + "/oauth2/v1/token";
            }
        }

        public static class Authorization
        {
            private const string ClientId = "YOUR_ATHENA_CLIENT_ID";
            private const string ClientSecret = "YOUR_ATHENA_CLIENT_SECRET";

            public static string GetAutorizationString(int practiceId)
            {
                // The standard Basic scheme: the client id and secret joined by a colon, encoded
                // as UTF-8, then as Base64.
                return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret));
            }
        }
    }
}
