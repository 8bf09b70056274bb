/*
 * Request that carries one patient identifier, which validation requires.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class MaskedNameRequest
    {
        [Required]
        public string PatientIdentifier { get; set; }
    }
}
