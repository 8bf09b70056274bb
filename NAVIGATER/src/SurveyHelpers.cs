/*
 * Builds navigation pages for the two feedback surveys. Each method creates a survey object and a
 * questionnaire whose completion callback sends the answers, posts the NAVIGATER_PULL_CARE_UPDATES
 * message and pushes a closing page onto the same navigation page. The callbacks refer to the
 * newNavPage variable, which is assigned only after they are created, so they rely on running
 * after the method returns.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using NAVIGATER.Views;
using Xamarin.Forms;

namespace NAVIGATER
{
    public static class SurveyHelpers
    {
        public static PelvomexNavigationPage GetPostDispoSurveyNavigationPage(bool showGoodbyePage)
        {
            PelvomexNavigationPage newNavPage = null;
            // The questionnaire is built only when this callback runs and is then pushed onto
            // newNavPage.
            FeedbackMainPage feedbackMainPage = new FeedbackMainPage(() =>
            {

                var survey = new PelvomexSurvey()
                {
                    AssessmentName = AssessmentName.CARE_NAVIGATOR_PREDISCHARGE_PAGE_3
                };

                QuestionnairePage questionnairePage = new QuestionnairePageFactory().Create(AssessmentName.CARE_NAVIGATOR_PREDISCHARGE_PAGE_3, survey, (page) =>
                {
                    FormsDonePageOptions options = new FormsDonePageOptions(survey);
                    SendProcessor.ParseAndSend(options);
                    // Finishing the post-disposition survey also cancels its reminder and clears
                    // its stored count and time.
                    NavigaterNotifications.ClearPostDispoNotification();
                    MessagingCenter.Send(Application.Current, "NAVIGATER_PULL_CARE_UPDATES");
                    // showGoodbyePage picks the closing page: the goodbye page when true, the
                    // submitted-feedback page otherwise.
                    if (showGoodbyePage)
                    {
                        newNavPage.PushAsync(new GoodbyePage());
                    }
                    else
                    {
                        newNavPage.PushAsync(new FeedbackSubmittedPage());
                    }
                });
                newNavPage.PushAsync(questionnairePage);
            });

            newNavPage = new PelvomexNavigationPage(feedbackMainPage);

            return newNavPage;
        }

        public static PelvomexNavigationPage GetCareJourneySurveyNavigationPage(string questionId)
        {
            PelvomexNavigationPage newNavPage = null;
            var survey = new PelvomexSurvey()
            {
                AssessmentName = AssessmentName.CARE_NAVIGATOR_PAGE_2
            };


            QuestionnairePageViewModel viewModel = new QuestionnairePageViewModelFactory().Create(AssessmentName.CARE_NAVIGATOR_PAGE_2, survey, (page) =>
            {
                FormsDonePageOptions options = new FormsDonePageOptions(survey);
                SendProcessor.ParseAndSend(options);
                MessagingCenter.Send(Application.Current, "NAVIGATER_PULL_CARE_UPDATES");
                newNavPage.PushAsync(new FeedbackSubmittedPage());
            });

            // The survey is narrowed to the single question with this id, titled by its TITLE
            // extra in the default language.
            var question = viewModel.Form.QuestionHandler.GetQuestion(questionId);
            viewModel.PageTitle = question.GetExtra("TITLE", LANG.DEFAULT);
            viewModel.QuestionIdList = new List<string>() { questionId };

            newNavPage = new PelvomexNavigationPage(new QuestionnairePage(viewModel));

            return newNavPage;
        }
    }
}
