/*
 * An immutable access token and expiry time, both fixed by the constructor through get-only
 * properties.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Token
{
    public class JwtTokenResponse
    {
        public JwtTokenResponse(string accessToken, DateTime debugExpiresAt)
        {
            AccessToken = accessToken;
            DebugExpiresAt = debugExpiresAt;
        }

        public string AccessToken { get; }
        public DateTime DebugExpiresAt { get; }
    }
}
