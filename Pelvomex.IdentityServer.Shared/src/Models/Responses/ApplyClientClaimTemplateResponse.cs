/*
 * Response echoing the client and user ids with the claims that were applied, as
 * System.Security.Claims objects.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace Pelvomex.IdentityServer.Shared.Models.Responses
{
    public class ApplyClientClaimTemplateResponse
    {
        public Guid ClientId { get; set; }
        public Guid UserId { get; set; }
        public IEnumerable<Claim> AppliedClaims { get; set; }
    }
}
