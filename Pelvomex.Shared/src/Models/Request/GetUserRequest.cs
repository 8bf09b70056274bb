/*
 * Email and password pair. Both are required, and the email must be well-formed.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class GetUserRequest
    {
        [Required]
        [EmailAddress]
        public string EmailAddress { get; set; }

        [Required]
        public string Password { get; set; }
    }
}
