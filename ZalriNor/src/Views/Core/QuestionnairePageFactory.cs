/*
 * Builds a QuestionnairePage for an assessment name. One name gets a two-page flow assembled here,
 * and every other name goes through QuestionnairePageViewModelFactory. In the two-page flow both
 * pages share one form, and the caller's next callback is attached only to the second page.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Interfaces;
using ZalriNor.Models.Other;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Question;
using ZalriNor.Data;
using Xamarin.Forms;

namespace ZalriNor.Views.Core
{
    public class QuestionnairePageFactory : IQuestionnairePageFactory
    {
        public QuestionnairePage Create(AssessmentName assessmentName, PelvomexSurvey survey = null, Action<QuestionnairePage> nextButtonCallback = null, string pin = null, PelvomexToken impersonationToken=null)
        {
            // Only this assessment name takes the custom two-page path.
            if(assessmentName==AssessmentName.NAVIGATER_POST_DISTO_QUESTIONNAIRE)
            {
                return (NavigatERPostDispo(assessmentName,survey,nextButtonCallback));
            }
            return (Generic(assessmentName,survey,nextButtonCallback));
        }


        private QuestionnairePage NavigatERPostDispo(AssessmentName assessmentName, PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // This form is shared by both pages, so answers from both land in one assessment.
            var form = new PelvomexForm(assessmentName, survey, new NavigatERPostDispoQuestionHandler());
            // Copies the app's "navigater_csn_number" attribute, or an empty string if it is
            // absent, into the assessment before any question is shown.
            var csn=Utils.App.GetAttribute("navigater_csn_number", "");
            form.Assessment.SA("navigater_csn_number", csn);

            var vm=new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                NavigationBarTitle = "Follow Up Survey",
                PageTitle = "Communication"
            };

            vm.QuestionIdList = new List<string>() { "NAVIGATERPOSTDISPOSURVEY0", "NAVIGATERPOSTDISPOSURVEY1" };

            // Next on the first page does not call the caller's callback. It opens a second page
            // with the same form and survey, four more question ids and a Submit label. Because
            // QuestionnairePage marks and finalizes the assessment before invoking its callback,
            // this form goes through that step once per page.
            vm.NextButtonCallback = (page) =>
            {
                QuestionnairePageViewModel vm2=new QuestionnairePageViewModel
                                                   {
                                                    Form=form,
                                                    Survey=survey,
                                                    NavigationBarTitle ="Follow Up Survey",
                                                    PageTitle="Communication",
                                                    QuestionIdList=new List<string> { "NAVIGATERPOSTDISPOSURVEY2","NAVIGATERPOSTDISPOSURVEY3","NAVIGATERPOSTDISPOSURVEY4","NAVIGATERPOSTDISPOSURVEY5"},
                                                    NextButtonCallback=nextButtonCallback,
                                                    NextButtonText="Submit"
                                                   };

                FormattedString formattedString = new FormattedString();
                formattedString.Spans.Add(new Span { Text = "The navigatER application is designed to be easy to use while keeping you updated and providing you with health-related education. The following questions ask for" });
                formattedString.Spans.Add(new Span { TextColor = UI.PelvomexBlue, FontAttributes = FontAttributes.Bold, Text = " your opinions about the navigatER application." });
                // A description is added only for LANG.EN.
                vm2.AddDescription(LANG.EN, formattedString);

                // The form is already in the survey, so the new page's constructor does not add it
                // again.
                page.Navigation.PushAsync(new QuestionnairePage(vm2));
            };

            FormattedString formattedString2 = new FormattedString();
            formattedString2.Spans.Add(new Span { Text = "The navigatER application is designed to improve communication during your emergency department stay. These questions ask about " });
            formattedString2.Spans.Add(new Span { TextColor = UI.PelvomexBlue, FontAttributes = FontAttributes.Bold, Text = "navigatER" });
            formattedString2.Spans.Add(new Span { Text = " and " });
            formattedString2.Spans.Add(new Span { TextColor = UI.PelvomexBlue, FontAttributes = FontAttributes.Bold, Text = "communication." });
            vm.AddDescription(LANG.EN, formattedString2);

            return (new QuestionnairePage(vm));
        }

        private QuestionnairePage Generic(AssessmentName assessmentName, PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {

            // All other assessment names get their view model, question list and callback wiring
            // from QuestionnairePageViewModelFactory.
            return new QuestionnairePage(new QuestionnairePageViewModelFactory().Create(assessmentName, survey, nextButtonCallback));
        }
    }
}
