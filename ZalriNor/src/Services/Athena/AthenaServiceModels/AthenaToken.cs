/*
 * Holds an access token and decides when it counts as expired.
 */
using Newtonsoft.Json;
using System;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    public class AthenaToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public long ExpiresIn { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        public DateTime ExpiresDateTime { get; set; }

        /// <summary>
        /// Json.NET runs this constructor on FromJson. A token read from JSON that lacks
        /// ExpiresDateTime therefore expires one hour after it was parsed, in local time.
        /// </summary>
        public AthenaToken()
        {
            ExpiresDateTime = DateTime.Now.AddHours(1);
        }

        /// <summary>
        /// True once less than 10 minutes remain, so a token created at 12:00 reads as expired from
        /// 12:50.
        /// </summary>
        public bool Expired()
        {
            if (ExpiresDateTime.Subtract(DateTime.Now).TotalMinutes < 10)
            {
                return true;
            }
            return false;
        }


        public static AthenaToken FromJson(string json) => JsonConvert.DeserializeObject<AthenaToken>(json);

        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
