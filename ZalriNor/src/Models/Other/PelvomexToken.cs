/*
 * Wraps an access token string and stores it as JSON through Newtonsoft. It reads the token's
 * claims as a JWT to check expiry and a valid-user flag.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Newtonsoft.Json;

namespace ZalriNor.Models.Other
{
    public class PelvomexToken
    {
        public string accessToken;

        public PelvomexToken()
        {
        }

        public PelvomexToken(string accessToken)
        {
            this.accessToken = accessToken;
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static PelvomexToken FromJson(string json)
        {
            return JsonConvert.DeserializeObject<PelvomexToken>(json);
        }

        /// <summary>
        /// The exp claim is read as Unix seconds, converted to local time and compared with the
        /// local clock; the token counts as expired from that moment on. Example: exp 60 means one
        /// minute after the Unix epoch, which is already past. A token with no exp claim makes
        /// First throw.
        /// </summary>
        public bool IsExpired()
        {
            var handler = new JwtSecurityTokenHandler();
            var jsonToken = handler.ReadToken(this.accessToken) as JwtSecurityToken;
            var expClaim = jsonToken.Claims.First(c => c.Type.Equals("exp"));

            var expiredAt = DateTime.UnixEpoch.AddSeconds(long.Parse(expClaim.Value)).ToLocalTime();

            return expiredAt <= DateTime.Now;
        }

        /// <summary>
        /// True only if a claim of the custom valid-user type has the exact string value "true".
        /// </summary>
        public bool IsValidUserToken()
        {
            var handler = new JwtSecurityTokenHandler();
            var jsonToken = handler.ReadJwtToken(this.accessToken);
            var claims = jsonToken.Claims.ToList();
            return claims.Any(c => c.Type.Equals("https://pelvomex.com/claims/valid-user") && c.Value.Equals("true"));
        }
    }
}
