/*
 * Three email request shapes. The obsolete first takes substitutions plus old-style PDF options,
 * and the second renames the substitutions and uses PdfOptions2 for one attachment.
 * SendEmailRequest3 replaces the single attachment with a list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelvomex.Shared.Models.Request
{
    [Obsolete("Use SendEmailRequest3 instead")]
    public class SendEmailRequest
    {
        [Obsolete("Use EmailAddresses instead. No longer sending emails to this address.")]
        [EmailAddress]
        public string EmailAddress { get; set; }

        public IEnumerable<string> EmailAddresses { get; set; }

        [Required]
        public Dictionary<string, string> Substitutions { get; set; }

        [Required]
        public string TemplateId { get; set; }

        [Required]
        public string Subject { get; set; }

        /// <summary>
        /// Old-style options with no substitutions; PdfOptions.ToPdfOptions turns them into
        /// PdfOptions2.
        /// </summary>
        public PdfOptions PdfOptions { get; set; }
    }

    [Obsolete("Use SendEmailRequest3 instead")]
    public class SendEmailRequest2
    {
        [Required]
        public IEnumerable<string> EmailAddresses { get; set; }

        [Required]
        public Dictionary<string, string> EmailSubstitutions { get; set; }

        [Required]
        public string TemplateId { get; set; }

        [Required]
        public string Subject { get; set; }

        public PdfOptions2 PdfOptions { get; set; }
    }

    /// <summary>
    /// Same required fields as SendEmailRequest2, but with any number of attachments, each with its
    /// own template and substitutions.
    /// </summary>
    public class SendEmailRequest3
    {
        [Required]
        public IEnumerable<string> EmailAddresses { get; set; }

        [Required]
        public Dictionary<string, string> EmailSubstitutions { get; set; }

        [Required]
        public string TemplateId { get; set; }

        [Required]
        public string Subject { get; set; }

        /// <summary>
        /// Starts as an empty list, so a request without attachments has an empty list rather than
        /// null, unless a caller assigns null.
        /// </summary>
        public List<PdfOptions2> Attachments { get; set; } = new List<PdfOptions2>();
    }
}
