/*
 * Request that carries PDF options, which validation requires to be present.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    public class ConvertHtmlToPdfRequest
    {
        [Required]
        public PdfOptions2 PdfOptions { get; set; }
    }
}
