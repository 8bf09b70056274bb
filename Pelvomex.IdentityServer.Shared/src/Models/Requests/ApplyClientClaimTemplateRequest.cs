/*
 * Request naming the client and the user the claim template is applied to.
 */
using System;

namespace Pelvomex.IdentityServer.Shared.Models.Requests
{
    public class ApplyClientClaimTemplateRequest
    {
        public Guid ClientId { get; set; }
        public Guid UserId { get; set; }
    }
}
