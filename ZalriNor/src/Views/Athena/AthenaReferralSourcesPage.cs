/*
 * Shows a questionnaire page whose referral-source question is filled in from Athena Health at
 * runtime. The base QuestionnairePage is built with two question ids, the referral-source prefix
 * and the same prefix followed by OTHER. The constructor then starts PullReferralSources. When the
 * response arrives, its sources become the answer choices of a new question that replaces any
 * earlier one in the form's QuestionHandler, and then the screen and the next button are redrawn.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena
{
    public class AthenaReferralSourcesPage : QuestionnairePage
    {
        public AthenaReferralSourcesPage(PelvomexSurvey survey, PelvomexForm form, Action<QuestionnairePage> callback) : base(new QuestionnairePageViewModel
        {
            Form = form,
            Survey = survey,
            NextButtonCallback = callback,
            PageTitle = "Referral Sources",
            QuestionIdList = new List<string>() { AthenaConstants.Question.ReferralSourceQuestionIdPrefix, $"{ AthenaConstants.Question.ReferralSourceQuestionIdPrefix}OTHER" }
        })
        {
            this.PullReferralSources();
        }
        private void PullReferralSources()
        {
            this.ActivitySpinner.IsVisible = true;
            AthenaServices.GetReferralSources(this.ViewModel.Survey.AthenaApiData, response => {
                EventLogger.LogEvent($"{this.GetType().Name} AthenaServices.GetReferralSources {response.Code}");
                Device.BeginInvokeOnMainThread(() => {
                    if (response.Code == 200) {
                        var referralSource = AthenaReferralSourceContainer.FromJson(response.ResponseString);
                        if (referralSource != null) {
                            // Each source becomes one vertical-list choice whose value and payload
                            // are both the source id and whose English text is the source name.
                            var avl = new AnswerValueList(QuestionType.LIST_VERTICAL);
                            PelvomexQuestion q = null;
                            foreach (var temp in referralSource.ReferralSources) {
                                avl.Add(new ValuePair(temp.ReferralSourceId).AddText(LANG.EN, temp.Name).SetPayload(temp.ReferralSourceId.ToString()));
                            }

                            q = new PelvomexQuestion(AthenaConstants.Question.ReferralSourceQuestionIdPrefix, avl);
                            q.AddTitle(LANG.EN, "Referral Source");
                            q.AddText(LANG.EN, "How did you hear about us?");

                            // Removing by id before adding means a repeated pull replaces the
                            // question instead of adding a second one with the same id.
                            this.ViewModel.Form.QuestionHandler.RemoveQuestion(AthenaConstants.Question.ReferralSourceQuestionIdPrefix);
                            this.ViewModel.Form.QuestionHandler.AddQuestion(q);

                            // The redraw makes the page show the new choices, and the next button
                            // colour is then recomputed against the replaced question.
                            this.RefreshQuestionsOnTheScreen();
                            this.UpdateNextButtonColor();
                        }
                        else
                            this.DisplayAlert(null, "Could not find the desired template", "OK");
                    }
                    else
                        this.DisplayAlert(null, $"There was a problem with Athena Health API\n\nerrorcode: {response.Code}", "OK");
                    // The spinner is hidden whatever the outcome, including after the
                    // missing-container and error-status alerts.
                    this.ActivitySpinner.IsVisible = false;
                });
            });
        }
    }
}
