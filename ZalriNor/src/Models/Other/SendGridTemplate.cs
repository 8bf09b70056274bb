/*
 * Pairs a SendGrid template id, fixed at construction, with a subject and PDF options that can be
 * changed later. The one-argument constructor leaves Subject null.
 */
namespace ZalriNor.Models.Other
{
    public class SendGridTemplate
    {
        public readonly string TemplateId;

        public string Subject;

        public PdfOptions PdfOptions;

        public SendGridTemplate(string templateId, string subject)
        {
            TemplateId = templateId;
            Subject = subject;
        }

        public SendGridTemplate(string templateId)
        {
            TemplateId = templateId;
        }
    }
}
