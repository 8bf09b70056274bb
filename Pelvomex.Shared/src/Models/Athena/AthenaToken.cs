/*
 * Holds a token parsed from JSON by Newtonsoft, maps snake_case keys to properties, and decides
 * locally when the token counts as expired.
 */
using Newtonsoft.Json;
using System;

namespace Pelvomex.Shared.Models.Athena
{
    public class AthenaToken
    {
        // Default constructor to be used with JsonConvert
        public AthenaToken()
        {
            // JsonConvert calls this constructor, so a parsed token starts with an expiry one hour
            // from local now, whatever ExpiresIn says. ExpiresDateTime has no JsonProperty, so
            // ToJson writes it under its own name, and FromJson overwrites this default when that
            // key is present.
            this.ExpiresDateTime = DateTime.Now.AddHours(1);
        }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public long ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
        public DateTime ExpiresDateTime { get; set; }

        public bool Expired()
        {
            // Marking at 10 minutes before expire.
            // Tokens from Athena last about 1 hour.
            if (ExpiresDateTime.Subtract(DateTime.Now).TotalMinutes < 10)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static AthenaToken FromJson(string json)
        {
            return JsonConvert.DeserializeObject<AthenaToken>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
