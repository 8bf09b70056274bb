/*
 * Holds a tenant's EMS entry by Id and enum value. SystemName reads that enum member's
 * DisplayAttribute name through reflection.
 */
using Pelvomex.Shared.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Pelvomex.Shared.Models.Response.Tenants
{
    public class TenantEMSResponse
    {

        public Guid Id { get; set; }
        public ElectronicMedicalRecordSystem System { get; set; }

        public string SystemName
        {
            // Throws if System has no named enum member, or if the member lacks a
            // DisplayAttribute.
            get =>
                typeof(ElectronicMedicalRecordSystem).GetMember(Enum.GetName(typeof(ElectronicMedicalRecordSystem), System)).First().GetCustomAttribute<DisplayAttribute>()
                .GetName();
        }
    }
}
