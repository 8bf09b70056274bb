/*
 * Plain holder for question options. New instances have HideSliderValue and Mandatory false,
 * MandatoryDate true, and NaButtonResponse "N/A".
 */
using System;

namespace ZalriNor.Models.Question
{
    public class PelvomexQuestionOptions
    {
        public Func<double, string> SliderValueFormatter { get; set; }

        public bool HideSliderValue = false;

        public bool Mandatory = false;

        [Obsolete("Use Mandatory")] public bool EnableNaButton = false;

        [Obsolete("Update the logic to use the Mandatory option")] 
        public bool MandatoryDate = true;

        public string NaButtonResponse = "N/A";
    }
}
