/*
 * Holds a session token response; expiry comes from the exp claim inside SessionToken, and
 * ExpiresIn plays no part in IsExpired.
 */
#nullable disable

using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiSessionToken : BaseHumanApiModel
    {
        [JsonProperty("expires_in")]
        public long ExpiresIn { get; set; }

        [JsonProperty("human_id")]
        public string HumanId { get; set; }

        [JsonProperty("session_token")]
        public string SessionToken { get; set; }

        public static HumanApiSessionToken FromJson(string json) => JsonConvert.DeserializeObject<HumanApiSessionToken>(json, HumanApiSessionTokenConverter.Settings);
        public string ToJson() => JsonConvert.SerializeObject(this, HumanApiSessionTokenConverter.Settings);

        public bool IsExpired()
        {
            // No signature or issuer validation happens here, and a malformed token, a non-JWT
            // result or a missing exp claim throws instead of returning true.
            Claim expClaim = (new JwtSecurityTokenHandler()
                .ReadToken(SessionToken) as JwtSecurityToken).Claims
                .First(c => c.Type.Equals("exp"));

            // long.Parse throws on a non-integer exp such as a decimal. The epoch-based time is
            // shifted to local so it compares like-for-like with DateTime.Now, and equality counts
            // as expired.
            DateTime exp = DateTime.UnixEpoch.AddSeconds(long.Parse(expClaim.Value)).ToLocalTime();
            return exp <= DateTime.Now;
        }
    }

    internal static class HumanApiSessionTokenConverter
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
