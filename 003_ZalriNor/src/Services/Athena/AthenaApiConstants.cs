using System;
using System.Text;

namespace ZalriNor.Services.Athena
{
    public static class AthenaApiConstants
    {
        public static class URL
        {
            private const string BaseUrl = "https://api.draveria.example";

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
                return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret));
            }
        }
    }
}
