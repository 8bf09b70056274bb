/*
 * Checks shared models without any server: validation of a user-creation request, the early expiry
 * and JSON round trip of an Athena token, and that the tenant constants match their lookup tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Pelvomex.Shared.Constants;
using Pelvomex.Shared.Models.Athena;
using Pelvomex.Shared.Models.Request;
using Xunit;

namespace NAVIGATER.Tests
{
    public class SharedModelsTests
    {
        private static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true runs every validation attribute, not only Required ones, and failures
            // are collected rather than thrown.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        [Fact]
        public void CreateUserRequestRejectsEmptyGuidAndBadEmail()
        {
            var ok = new CreateUserRequest { Id = Guid.NewGuid(), EmailAddress = "a@b.example", Password = "x" };
            Assert.Empty(Validate(ok));

            var bad = new CreateUserRequest { Id = Guid.Empty, EmailAddress = "not-an-email", Password = "x" };
            var messages = Validate(bad).Select(r => r.ErrorMessage).ToList();
            // Messages are matched by fragment, so rewording an attribute's error text breaks
            // these checks.
            Assert.Contains(messages, m => m.Contains("valid guid"));
            Assert.Contains(messages, m => m.Contains("EmailAddress"));
        }

        [Fact]
        public void AthenaTokenExpiresTenMinutesEarlyAndKeepsExpiryThroughJson()
        {
            // Eleven and nine minutes sit one minute either side of the ten-minute margin.
            var token = new AthenaToken { ExpiresDateTime = DateTime.Now.AddMinutes(11) };
            Assert.False(token.Expired());
            token.ExpiresDateTime = DateTime.Now.AddMinutes(9);
            Assert.True(token.Expired());

            var back = AthenaToken.FromJson(token.ToJson());
            Assert.Equal(token.ExpiresDateTime, back.ExpiresDateTime);
            Assert.True(back.Expired());
        }

        [Fact]
        public void EveryTenantHasADefaultProviderAndRecordSystem()
        {
            // Each public Guid field counts as a tenant; adding one without entries in
            // DefaultProviders and EMSes fails here, and EMSes[t] throws on a missing key.
            var tenants = typeof(TenantConstants).GetFields()
                .Where(f => f.FieldType == typeof(Guid)).Select(f => (Guid)f.GetValue(null)).ToList();
            Assert.All(tenants, t => Assert.True(TenantConstants.DefaultProviders.ContainsKey(t)));
            Assert.All(tenants, t => Assert.Single(TenantConstants.EMSes[t]));
        }
    }
}
