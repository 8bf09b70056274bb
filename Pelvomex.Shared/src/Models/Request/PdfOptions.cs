/*
 * Two PDF option shapes share a template name and a default file name of report.pdf. Only
 * PdfOptions2 carries substitutions, and the obsolete PdfOptions converts into it.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.Request
{
    [Obsolete]
    public class PdfOptions
    {
        public string PdfTemplateName { get; set; }

        public string FileName { get; set; } = "report.pdf";

        /// <summary>
        /// Copies the file name and template name, and stores the given dictionary reference itself
        /// as the substitutions.
        /// </summary>
        public PdfOptions2 ToPdfOptions(Dictionary<string, string> pdfSubstitutions)
        {
            return new PdfOptions2
            {
                FileName = FileName,
                PdfTemplateName = PdfTemplateName,
                PdfSubstitutions = pdfSubstitutions
            };
        }
    }

    public class PdfOptions2
    {
        public string PdfTemplateName { get; set; }

        public string FileName { get; set; } = "report.pdf";

        public Dictionary<string, string> PdfSubstitutions { get; set; }
    }
}
