/*
 * COWS home page. Continuing creates a COWS survey and form with CowsQuestionHandler and delivery
 * set to NONE, opens the questions page, and pushes a done page for the finished survey.
 */
using ZalriNor.Constants;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Questions
{
    public class CowsHomePage : BaseAssessmentHomePage
    {
        public CowsHomePage()
        {
			var load = new BaseAssessmentHomePageLoad
			{
				PageTitle = "COWS Assessment",
				ContinueCallback = ContinueCallback
			};

			Init(load);
		}

		void ContinueCallback(string pin, LANG lang)
        {
			var survey = new PelvomexSurvey
			{
				AssessmentName = AssessmentName.COWS
			};
			// The handler is passed as null to the constructor and set afterwards through the
			// initializer.
			var form = new PelvomexForm(AssessmentName.COWS, survey, null) { QuestionHandler = new CowsQuestionHandler() };
			form.SetDeliveryOption(DeliveryType.NONE, null, "", "", "", "");
			Navigation.PushAsync(new CowsQuestionsPage(survey, form, srv => {
				
				Navigation.PushAsync(new Core.DonePages.FormsDonePage(new Core.DonePages.FormsDonePageOptions(srv)));
			}));
		}
    }
}
