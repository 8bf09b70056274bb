/*
 * Request to create a user with a validated id, a required email and password, optional attributes
 * and an activation-email switch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelvomex.Shared.Validation;

namespace Pelvomex.Shared.Models.Request
{
    public class CreateUserRequest
    {
        /// <summary>
        /// Required can't fail on a non-nullable Guid, so ValidGuid is what rejects Guid.Empty.
        /// </summary>
        [Required]
        [ValidGuid]
        public Guid Id { get; set; }

        [Required]
        [EmailAddress]
        public string EmailAddress { get; set; }

        [Required]
        public string Password { get; set; }

        public IDictionary<String, String> Attributes { get; set; }

        public Boolean DontSendActivationEmail { get; set; }
    }
}
