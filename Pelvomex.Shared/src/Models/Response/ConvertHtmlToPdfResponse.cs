/*
 * Pairs a PDF held as a Base64 string with the PdfOptions2 value that accompanies it.
 */
using Pelvomex.Shared.Models.Request;

namespace Pelvomex.Shared.Models.Response
{
    public class ConvertHtmlToPdfResponse
    {
        public string PdfBase64 { get; set; }
        public PdfOptions2 pdfOptions { get; set; }
    }
}
