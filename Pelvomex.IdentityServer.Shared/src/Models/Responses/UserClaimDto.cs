/*
 * A claim as a type and value pair; [Required] validation rejects null, empty or whitespace-only
 * strings for both.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.IdentityServer.Shared.Models.Responses
{
    public class UserClaimDto
    {
        [Required] public string ClaimType { get; set; }
        [Required] public string ClaimValue{ get; set; }
    }
}
