/*
 * Dallas pain assessment start page. Tapping Start asks for a numeric patient identification in a
 * popup, checks it with IsValidInput and shows errors as alerts. On acceptance it closes the popup
 * on the main thread, creates a DALLAS survey with that PIN and a form from PelvomexFormFactory.
 * It then walks the patient info page, a body drawing for DALLAS_DRAW with four views, the
 * questionnaire and a done page. The survey and form created here are the ones carried through
 * each later step.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Views.Core;
using ZalriNor.Surveys;
using Rg.Plugins.Popup.Extensions;
using ZalriNor.Constants;
using Pelvomex.Shared.Constants;
using ZalriNor.Models.Realm;
using static ZalriNor.Data.Validation;

namespace ZalriNor.Views.Questions
{
    [Obsolete("Please convert this to BaseAssessmentHomePage")]
    public partial class DallasHomePage : ContentPage
    {
        public DallasHomePage()
        {
            InitializeComponent();

            // Command passes its parameter, null here since none is set, into StartButtonClicked's
            // sender argument.
            StartButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(StartButtonClicked) });
			EventLogger.LogEvent(GetType().Name);
        }

        void StartButtonClicked(object sender)
        {
            EventLogger.LogEvent($"{GetType().Name} StartButton");
            Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter patient identification", Keyboard.Numeric, "1234", (pin) => 
            {
                // The rest of the flow is queued onto the UI thread, where navigation runs.
                Device.BeginInvokeOnMainThread(async () => 
                {
                    // The empty catch lets the flow go on to create the survey even if popping the
                    // popup throws.
                    try{
                        await Navigation.PopPopupAsync(true);
                    }
                    catch{
                    }

                    var survey = new PelvomexSurvey
                    {
                        AssessmentName = AssessmentName.DALLAS
                    };
                    survey.SetPin(pin);
                    var form = PelvomexFormFactory.GetForm(AssessmentName.DALLAS, survey, null);

                    Continue(survey, form);
                });
            },
            (error) => DisplayAlert(null, error, "OK"),
            IsValidInput));
       }

		void Continue(PelvomexSurvey survey, PelvomexForm form)
		{
			// The callback ignores its argument and keeps using the survey captured from Continue.
			Navigation.PushAsync(new CommonPatientInfoPage(survey, a =>
			{
				var pageLoad = new DrawingPageLoad()
				{
					CurrentForm = form,
					Survey = survey,
					LocationsToShow = new List<BodyLocation>
                    {
                        BodyLocation.FRONT, BodyLocation.BACK, BodyLocation.LEFT, BodyLocation.RIGHT
                    },
					NextButtonCallback = d =>
					{
						// The same form instance goes to both the drawing page and the
						// questionnaire page.
						Navigation.PushAsync(new DallasQuestionnairePage(survey, form, _ =>
						{
							Navigation.PushAsync(new Core.DonePages.FormsDonePage(new Core.DonePages.FormsDonePageOptions(survey)));
						}));
					},
					QuestionName = "DALLAS_DRAW"
				};

				Navigation.PushAsync(new DrawingPage(pageLoad));
			}));
		}

        bool IsValidInput(string input)
        {
            // GARRADEX rules come first; a user with both claims is checked as GARRADEX, and CAC rules apply
            // only otherwise.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user"))
            {
                return Clinic.IsValidGarradexInput(input);
            } 
            else if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.CAC.ToString()))
            {
                return Clinic.IsValidCacInput(input);
            }
            // Users matching neither tenant check have any input accepted.
            return true;
        }
    }
}
