/*
 * One dated medication point with a name, a start date and an optional end date, plus tooltip
 * strings built on read; a null name shows as empty text.
 */
using System;

namespace ZalriNor.Models
{
    public class PatientReportPageMedicationModel
    {
        public DateTime Date { get; set; }
        public double ValueForChart { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public string NameTextForTooltip => Name ?? "";
        public string StartDateTextForTooltip => "Start Date: " + StartDate.ToShortDateString();
        /// <summary>
        /// Gives null, not empty text, when EndDate is unset.
        /// </summary>
        public string EndDateTextForTooltip => EndDate == null ? null : "End Date: " + EndDate?.ToShortDateString();
    }
}
