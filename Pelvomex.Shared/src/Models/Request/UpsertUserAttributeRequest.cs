/*
 * Sets one named user attribute. Validation requires both the name and the value.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class UpsertUserAttributeRequest
    {
        [Required]
        public string Name { get; set; }

        [Required]
        public string Value { get; set; }
    }
}
