/*
 * Links a form's display name to the AssessmentName it belongs to; both fields are set by the
 * constructor.
 */
using ZalriNor.Constants;

namespace ZalriNor.Models.Other
{
    public class FormItem
    {
        public string FormName;
        public AssessmentName AssessmentName;

        public FormItem(string formName, AssessmentName assessmentName)
        {
            this.FormName = formName;
            this.AssessmentName = assessmentName;
        }
    }
}
