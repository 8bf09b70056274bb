/*
 * Reduced rhythm record that carries only its date and external id.
 */
using System;

namespace Pelvomex.Shared.Models.HeartData
{
    public class HearthRhythmSlimDto
    {
        public DateTime Date { get; set; }
        public string ExternalId { get; set; }
    }
}
