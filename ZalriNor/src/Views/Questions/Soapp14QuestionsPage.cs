using System;
using ZalriNor.Constants;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;

namespace ZalriNor.Views.Questions
{
    public class Soapp14QuestionsPage : QuestionnaireBasePage
    {
        /// <summary>
        /// The form comes from PelvomexFormFactory for SOAPP14. Its question handler and delivery
        /// settings are whatever the factory sets; this page adds none.
        /// </summary>
        public Soapp14QuestionsPage(PelvomexSurvey survey,
            Action<PelvomexSurvey> nextButtonCallback)
        {
            var form = PelvomexFormFactory.GetForm(AssessmentName.SOAPP14, survey, null);

            Init(new QuestionnaireBasePageOptions
            {
                CurrentForm = form,
                Survey = survey,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "SOAPP Assessment"
            });
        }
    }
}
