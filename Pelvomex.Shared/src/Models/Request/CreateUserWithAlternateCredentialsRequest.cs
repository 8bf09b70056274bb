/*
 * Request to create a user by id, with free-form attributes and one alternate credentials object.
 * None of its members carry validation attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelvomex.Shared.Constants;
using Pelvomex.Shared.Models.UserCredential;

namespace Pelvomex.Shared.Models.Request
{
    public class CreateUserWithAlternateCredentialsRequest
    {
        public Guid UserId { get; set; }

        public IDictionary<String, String> Attributes { get; set; }

        public UserCredentialsDto AlternateCredential { get; set; }
    }
}
