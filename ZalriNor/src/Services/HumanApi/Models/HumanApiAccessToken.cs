/*
 * Holds a Human API access token and tells whether the exp time inside its JWT has passed.
 */
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace ZalriNor.Services.HumanApi.Models
{
    public class HumanApiAccessToken : BaseHumanApiModel
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        public static HumanApiAccessToken FromJson(string json) => JsonConvert.DeserializeObject<HumanApiAccessToken>(json);

        public bool IsExpired()
        {
            // ReadToken only parses the token and does not validate it; First throws when there is
            // no exp claim, and because exp counts seconds since the Unix epoch and the test is
            // <=, a token whose exp equals the current moment already counts as expired.
            var expClaim = (new JwtSecurityTokenHandler().ReadToken(AccessToken) as JwtSecurityToken).Claims
                .First(c => c.Type.Equals("exp"));
            return DateTime.UnixEpoch.AddSeconds(long.Parse(expClaim.Value)).ToLocalTime() <= DateTime.Now;
        }
    }
}
