/*
 * Home screen for the COVID-19 questionnaire, with two constructors sharing the same texts.
 * Tapping Start shows the disclaimer popup, and once it is accepted the popup is popped before any
 * page is pushed. The parameterless constructor starts a new COVID-19 survey keyed by the
 * signed-in user's email and chains the patient info page, the questions and a done page. The
 * other constructor continues a caller's survey straight into the questions and returns through
 * the caller's callback.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using ZalriNor.Surveys;
using Rg.Plugins.Popup.Pages;

namespace ZalriNor.Views.Questions
{
	public class Covid19HomePage : BaseAssessmentHomePage
	{
		public Covid19HomePage()
		{
			var load = new BaseAssessmentHomePageLoad
			{
				PageTitle = "COVID-19 Questionnaire",
				Icon = "covid19",

				SubLabel = "Please answer the following questions so your clinicians can adequately treat you.",
				WarningLabel = "* All exposure applies to 14 days prior to assessment",

				StartButtonText = "Start Questionnaire",
				StartButtonCallback = () =>
				{
					var popup = new Covid19DisclaimerPopUp(async () =>
					{
						await Navigation.PopPopupAsync();

						var survey = new PelvomexSurvey() { AssessmentName = ZalriNor.Constants.AssessmentName.COVID19 };
						// The PIN here is the signed-in user's email, not a patient identification
						// typed in.
						survey.SetPin(ZalriNor.Models.Realm.User.SI.Email);
						
						// Patient info runs first and passes the survey on to the questions page,
						// whose callback opens the done page.
						await Navigation.PushAsync(new CommonPatientInfoPage(survey, srv => 
						{
							Navigation.PushAsync(new Covid19QuestionsPage(srv, a => 
							{
								Navigation.PushAsync(new Core.DonePages.FormsDonePage( new Core.DonePages.FormsDonePageOptions(a)));
							}));
						}));



					});

					// The push is not awaited, so the constructor's start callback returns while
					// the popup appears.
					Navigation.PushPopupAsync(popup); 
                }
			};

			Init(load);
            
        }

        public Covid19HomePage(PelvomexSurvey survey, Action<PelvomexSurvey> callback)
        {
            var load = new BaseAssessmentHomePageLoad
            {
                PageTitle = "COVID-19 Questionnaire",
                Icon = "covid19",

                SubLabel = "Please answer the following questions so your clinicians can adequately treat you.",
                WarningLabel = "* All exposure applies to 14 days prior to assessment",

                StartButtonText = "Start Questionnaire",
                StartButtonCallback = () =>
                {
                    var popup = new Covid19DisclaimerPopUp(async () =>
                    {
                        await Navigation.PopPopupAsync();

                        // do not do Patient Info page
                        await Navigation.PushAsync(new Covid19QuestionsPage(survey, callback));
                    });

                    Navigation.PushPopupAsync(popup);
                }
            };

            Init(load);
        }
    }
}
