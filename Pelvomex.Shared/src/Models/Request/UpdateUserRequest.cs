/*
 * Request to update a user, with a required well-formed email, a required password and optional
 * attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class UpdateUserRequest
    {
        [Required]
        [EmailAddress]
        public string EmailAddress { get; set; }

        [Required]
        public string Password { get; set; }

        public IDictionary<string, string> Attributes { get; set; }
    }
}
