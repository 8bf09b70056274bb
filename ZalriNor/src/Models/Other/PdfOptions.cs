/*
 * Holds two settable strings, FileName and PdfTemplateName.
 */
namespace ZalriNor.Models.Other
{
    public class PdfOptions
    {
        public string FileName { get; set; }
        public string PdfTemplateName { get; set; }
    }
}
