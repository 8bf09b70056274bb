/*
 * Request to create a user linked to a provider, with email, attributes, user and provider ids and
 * an external id. No validation attributes apply.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared.Constants;

namespace Pelvomex.Shared.Models.Request
{
    public class CreateUserWithProviderRequest
    {
        public string EmailAddress { get; set; }
        
        public Dictionary<String, String> Attributes { get; set; }

        public Guid UserId { get; set; }

        public Guid ProviderId { get; set; }

        public string ExternalId { get; set; }
    }
}
