/*
 * A questionnaire page titled "Medical History". It passes the survey, the current form and the
 * next-button callback to the base page's Init. It then sets NavigatedOnce to true and calls
 * PullMedicalHistory.
 */
using System;

using ZalriNor;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Models;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.Trash
{
    /// <summary>
    /// Obsolete makes the compiler warn wherever this page is referenced.
    /// </summary>
    [Obsolete]
    public class AthenaMedicalHistory : QuestionnaireBasePage
    {
        public AthenaMedicalHistory(PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> callback)
        {
            Init(new QuestionnaireBasePageOptions()
            {
                CurrentForm = form,
                NextButtonCallback = callback,
                PageTitle = "Medical History",
                Survey = survey,
            });

            this.NavigatedOnce = true;

            PullMedicalHistory();
        }

        private void PullMedicalHistory()
        {

        }
    }
}
