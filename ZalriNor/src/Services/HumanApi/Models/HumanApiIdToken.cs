/*
 * Holds an ID token response and decides expiry from the exp claim inside the token rather than
 * from ExpiresIn, which IsExpired never reads.
 */
#nullable disable

using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiIdToken : BaseHumanApiModel
    {
        [JsonProperty("expires_in")]
        public long ExpiresIn { get; set; }

        [JsonProperty("human_id")]
        public string HumanId { get; set; }

        [JsonProperty("id_token")]
        public string IdToken { get; set; }

        public static HumanApiIdToken FromJson(string json) => JsonConvert.DeserializeObject<HumanApiIdToken>(json, HumanApiIdTokenConverter.Settings);
        public string ToJson() => JsonConvert.SerializeObject(this, HumanApiIdTokenConverter.Settings);

        public bool IsExpired()
        {
            // ReadToken only parses the JWT and checks no signature. If the result is not a
            // JwtSecurityToken, the cast gives null and the Claims access throws, and a token
            // without exp makes First throw.
            Claim expClaim = (new JwtSecurityTokenHandler()
                .ReadToken(IdToken) as JwtSecurityToken).Claims
                .First(c => c.Type.Equals("exp"));
            
            // exp counts seconds since the Unix epoch, so a value of 3600 means one hour past the
            // epoch. Both sides are compared in local time, and a token expiring exactly now
            // counts as expired.
            DateTime exp = DateTime.UnixEpoch.AddSeconds(long.Parse(expClaim.Value)).ToLocalTime();
            return exp <= DateTime.Now;
        }
    }

    internal static class HumanApiIdTokenConverter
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
