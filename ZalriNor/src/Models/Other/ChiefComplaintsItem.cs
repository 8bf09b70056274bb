/*
 * Plain record of one chief complaint: its id, its display text and the assessments it is linked
 * to.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Extensions;

namespace ZalriNor.Models.Other
{
    public class ChiefComplaintsItem
    {
        public string Id;
        public string Text;
        public List<AssessmentName> AssessmentNames;

        public ChiefComplaintsItem(string id, string text, List<AssessmentName> assessmentNames)
        {
            this.Id = id;
            this.Text = text;

            // The caller's list reference is stored as-is, so later changes to that list show
            // here.
            this.AssessmentNames = assessmentNames;
        }
    }
}
