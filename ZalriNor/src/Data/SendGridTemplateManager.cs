using ZalriNor.Models.Other;

namespace ZalriNor.Data
{
    /// <summary>
    /// SendGrid templates the server's email route fills in; the ids are placeholders set per
    /// deployment.
    /// </summary>
    public static class SendGridTemplateManager
    {
        const string PhiPdfTemplateId = "SENDGRID_PHI_PDF_TEMPLATE_ID";
        const string GarradexAppointmentInformationTemplateId = "SENDGRID_GARRADEX_APPOINTMENT_TEMPLATE_ID";

        /// <summary>
        /// An email carrying the form as a PDF built from pdfTemplateName.
        /// </summary>
        public static SendGridTemplate GetPhiPdfTemplate(string fileName, string subject, string pdfTemplateName)
        {
            return new SendGridTemplate(PhiPdfTemplateId, subject)
            {
                PdfOptions = new PdfOptions { FileName = fileName, PdfTemplateName = pdfTemplateName }
            };
        }

        public static SendGridTemplate GetGarradexAppointmentInformationDeliveryTemplate()
        {
            return new SendGridTemplate(GarradexAppointmentInformationTemplateId);
        }
    }
}
