/*
 * Runs the Athena health-history form flow for one appointment. Start runs on its own shortly
 * after the page is built. It checks that the appointment can take a form, picks a form id and
 * fetches the form. It then builds a flow survey and a filter-questions form around the returned
 * section container. The surgical and family filter pages come first, each followed by its detail
 * page only if a question was picked. After them, DoThisSection steps through the container's
 * sections by index. Each page's callback re-enters it with the section just finished. Past the
 * last section it stores the sections on the main survey and posts them back. A success, or the
 * user's choice in the error alert, hands control to _goToNext. The same container object is
 * changed in place by every page along the way.
 */
namespace ZalriNor.Views.Athena.HealthHistoryForms
{
    #region

    using ZalriNor.Constants;
    using ZalriNor.Data;
    using ZalriNor.Models.Other;
    using ZalriNor.Models.Realm;
    using ZalriNor.Services.Athena;
    using ZalriNor.Services.Athena.AthenaServiceModels;
    using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
    using ZalriNor.Surveys;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZalriNor.Extensions;
    using ZalriNor.QuestionHandlers;
    using ZalriNor.ViewModels.Question;
    using ZalriNor.Views.Athena.HealthHistoryForms.Allergy;
    using ZalriNor.Views.Athena.HealthHistoryForms.Family;
    using ZalriNor.Views.Athena.HealthHistoryForms.Medical;
    using ZalriNor.Views.Athena.HealthHistoryForms.Medication;
    using ZalriNor.Views.Athena.HealthHistoryForms.Surgical;
    using ZalriNor.Views.Athena.HealthHistoryForms.Vaccination;
    using ZalriNor.Views.Core;
    using ZalriNor.Views.Core.Components;
    using Xamarin.Forms;

    #endregion

    public class DraveRiaHistoryFormsStartPage : BaseAssessmentHomePage
    {
        #region Private Fields

        /// <summary>
        /// Taken from the main survey; it supplies the appointment and practice id and is passed to
        /// every Athena service call.
        /// </summary>
        private readonly AthenaApiData _apiData;

        private readonly PelvomexSurvey _mainSurvey;

        /// <summary>
        /// Leaves the flow with the main survey; it is called after a successful post, from the
        /// post-failure alert, or from Skip.
        /// </summary>
        private readonly Action<PelvomexSurvey> _goToNext;
        /// <summary>
        /// Built in Init but only put on the toolbar when the appointment refuses a health history
        /// form.
        /// </summary>
        private ToolbarItem _skipButton;
        /// <summary>
        /// Stays null when the two-argument constructor is used, so the practice-based default form
        /// id applies.
        /// </summary>
        private readonly String _belvolioId;

        #endregion

        #region  Constructors

        /// <summary>
        /// mainSurvey is read at once for its API data, so it must be non-null; no form id is
        /// given, so _belvolioId stays null.
        /// </summary>
        public DraveRiaHistoryFormsStartPage(PelvomexSurvey mainSurvey, Action<PelvomexSurvey> goToNext)
        {
            this._mainSurvey = mainSurvey;
            this._apiData = _mainSurvey.AthenaApiData;
            this._goToNext = goToNext;
            Init();
        }

        /// <summary>
        /// A non-empty belvolioId replaces the per-practice default form id, but the "athena_belvolio_formid"
        /// setting read in StartButtonClick can still override it.
        /// </summary>
        public DraveRiaHistoryFormsStartPage(string belvolioId, PelvomexSurvey mainSurvey, Action<PelvomexSurvey> goToNext)
        {
            this._mainSurvey = mainSurvey;
            this._apiData = _mainSurvey.AthenaApiData;
            this._goToNext = goToNext;
            this._belvolioId = belvolioId;
            Init();
        }

        #endregion

        #region  Methods

        /// <summary>
        /// StartButtonClick is both the start button's callback and scheduled through
        /// Utils.DelayAction with 200. The flow therefore begins without a tap, and a later tap can
        /// run it again.
        /// </summary>
        private void Init()
        {
            base.Init(new BaseAssessmentHomePageLoad
            {
                AskForPin = false,
                MainLabel = "Athena Health History Forms",
                PageTitle = "Athena Health History Forms",
                StartButtonCallback = StartButtonClick,
            });
            // Created once so StartButtonClick can test ToolbarItems for this same instance and
            // avoid adding it twice.
            this._skipButton = new ToolbarItem
            {
                Text = "Skip",
                Command = new Command(SkipButtonClicked)
            };
            Utils.DelayAction(StartButtonClick, 200);
        }
        
        /// <summary>
        /// The flow form is removed from the selected forms before moving on, so the main survey no
        /// longer lists it.
        /// </summary>
        private void SkipButtonClicked()
        {
            this._mainSurvey.SelectedForms.Remove(AssessmentName.ATHENA_BELVOLIO_FLOW);
            this._goToNext(this._mainSurvey);            
        }
        
        private void StartButtonClick()
        {
            // A non-null StopCheckIn blocks the flow. The user gets an alert and a Skip button,
            // the appointment id is logged, and nothing is fetched.
            if (this._apiData.Appointment.StopCheckIn != null)
            {
                DisplayAlert("Warning", "This appointment is not in a state that can accept a health history form.", "OK");
                // StartButtonClick can run more than once (the delayed call plus button taps), so
                // the button is added only if absent.
                if (!ToolbarItems.Contains(_skipButton))
                {
                    ToolbarItems.Add(_skipButton);
                }
                EventLogger.LogError(GetType().Name+" StartButtonClick ApiData.Appointment.StopCheckIn != null", 
                                     new Dictionary<string, string> { {"appointmentId", this._apiData.Appointment.Appointmentid.ToString() } });
                return;
            }

            ShowSpinner("Pulling Health History Forms...");
            // The practice id picks the default form id only when none was passed in; the stored
            // "athena_belvolio_formid" setting can still replace it.
            var defaultFormId = _belvolioId;
            // Worked trace with no id passed in: practice 14262 gives "1", practice 12632 gives
            // "21", and any other practice gives "5005".
            if (string.IsNullOrEmpty(defaultFormId))
            {
                if (this._apiData.PracticeId == 12632)
                {
                    defaultFormId = "21";
                }
                else if (this._apiData.PracticeId == 14262)
                {
                    defaultFormId = "1";
                }
                else
                {
                    defaultFormId = "5005";
                }

            }
            String formId = User.SI.AtVa("athena_belvolio_formid", defaultFormId);

            // The response callback is moved onto the main thread because it pushes pages, shows
            // alerts and hides the spinner.
            AthenaServices.GetHealthHistoryForm(this._apiData, formId, r =>
                Device.BeginInvokeOnMainThread(()=>
                {
                    // Only code 200 counts as success. Any other code hides the spinner, logs the
                    // code and body ("" when the body is null), and shows the code to the user.
                    if (r.Code == 200)
                    {
                        Utils.LOG(r.ResponseString);

                        var sectionContainer = AthenaBELVOLIOSectionContainer.FromJson(r.ResponseString);
                        // The PUT in DoThisSection reads the form id from the container, so it
                        // must be stored here.
                        sectionContainer.FormId = formId;

                        // The flow survey carries the container inside its delivery option, so
                        // later pages built on this survey can reach the sections.
                        var belvolioFlowSurvey = new PelvomexSurvey(this._apiData)
                        {
                            AssessmentName = AssessmentName.ATHENA_BELVOLIO_FLOW,
                            DeliveryOption = new DeliveryOption(DeliveryType.NONE)
                            {
                                AthenaDeliveryType = new AthenaBELVOLIODelivery
                                {
                                    SectionContainer = sectionContainer
                                }
                            }
                        };
                        // This form is registered under ATHENA_BELVOLIO_FLOW with no question
                        // handler. DoThisSection later fetches it with GetForm to store the
                        // serialized sections.
                        this._mainSurvey.AddForm(new PelvomexForm(AssessmentName.ATHENA_BELVOLIO_FLOW, this._mainSurvey, null), false);
                        this._mainSurvey.AddOtherSurvey(belvolioFlowSurvey);

                        // Built against the main survey; its constructor pre-seeds filter answers
                        // from the section data before any filter page is shown.
                        var filterQuestionsForm = new AthenaBELVOLIOFilterQuestionsForm(this._mainSurvey, sectionContainer);

                        // The pages chain through callbacks, and PushAsync is not awaited, so the
                        // spinner hides as soon as the first page is on its way.
                        DoSurgicalSection(sectionContainer, belvolioFlowSurvey, filterQuestionsForm);

                        HideSpinner();
                    }
                    else
                    {
                        HideSpinner();
                        EventLogger.LogError(GetType().Name+" AthenaServices.GetHealthHistoryForm", 
                                             new Dictionary<string, string> { {"StatusCode", r.Code.ToString() }, {"ResponseString", r.ResponseString ?? "" } });
                        DisplayAlert(null, string.Format("There was a problem.\nerrorcode: {0}", r.Code), "OK");
                    }
                })
            );
        }

        /// <summary>
        /// With no SURGICAL section the filter page is skipped and the flow goes straight to the
        /// family step.
        /// </summary>
        private void DoSurgicalSection(AthenaBELVOLIOSectionContainer sectionContainer, PelvomexSurvey belvolioFlowSurvey, PelvomexForm filterQuestionsForm)
        {
            if ((AthenaBELVOLIOSurgicalSection)sectionContainer.Sections.FirstOrDefault(s => s.Type == "SURGICAL") == null)
            {
                DoFamilyHistorySection(sectionContainer, belvolioFlowSurvey, filterQuestionsForm);
                return;
            }

            // Shows only the "ATHENAHHFSURGICALSECTION" question from the filter form, whose
            // answers live in the main survey.
            Navigation.PushAsync(new QuestionnairePage(new QuestionnairePageViewModel {
                Survey = this._mainSurvey,
                Form = filterQuestionsForm,
                PageTitle = "Filter Questions",
                NavigationBarTitle = "Filter Questions",
                QuestionIdList = new List<string> { "ATHENAHHFSURGICALSECTION" },
                NextButtonCallback = _ => {
                    // The filter answers are applied to the sections first; the surgical section
                    // is then looked up again and null-checked.
                    AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(this._mainSurvey, sectionContainer);

                    var surgicalSection = (AthenaBELVOLIOSurgicalSection)sectionContainer.Sections.FirstOrDefault(s => s.Type == "SURGICAL");
                    // Each question's key, e.g. "ATHENAHHFSURGICALM7", is read with -1 as the
                    // fallback, and only a value of 1 counts as picked. If none is picked, or the
                    // section has no questions, the surgical detail page is skipped.
                    if (surgicalSection != null && surgicalSection.Questions.All(currentQuestion => filterQuestionsForm.Assessment.MeVaDo(AthenaBELVOLIOConstants.QuestionPrefix + surgicalSection.Type + "M" + currentQuestion.Portalformquestionid, -1) != 1))
                    {
                        DoFamilyHistorySection(sectionContainer, belvolioFlowSurvey, filterQuestionsForm);
                        return;
                    }
                    // The detail page works on the filter form's assessment and continues to the
                    // family step when done.
                    Navigation.PushAsync(new AthenaBELVOLIOSurgicalPage(filterQuestionsForm.Assessment, surgicalSection, _ => DoFamilyHistorySection(sectionContainer, belvolioFlowSurvey, filterQuestionsForm)));
                }
            }));
        }

        /// <summary>
        /// Mirrors DoSurgicalSection for the FAMILY section. Both of its exits start the section
        /// loop at index 0 by passing null as the last section.
        /// </summary>
        private void DoFamilyHistorySection(AthenaBELVOLIOSectionContainer sectionContainer, PelvomexSurvey belvolioFlowSurvey, PelvomexForm filterQuestionsForm)
        {
            if ((AthenaBELVOLIOFamilyHistorySection)sectionContainer.Sections.FirstOrDefault(s => s.Type == "FAMILY") == null)
            {
                DoThisSection(sectionContainer, belvolioFlowSurvey, null);
                return;
            }

            Navigation.PushAsync(new QuestionnairePage(new QuestionnairePageViewModel {
                Survey = this._mainSurvey,
                Form = filterQuestionsForm,
                PageTitle = "Filter Questions",
                NavigationBarTitle = "Filter Questions",
                QuestionIdList = new List<string> { "ATHENAHHFFAMILYSECTION" },
                NextButtonCallback = _ => {

                    AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(this._mainSurvey, sectionContainer);
                    
                    var familyHistorySection = (AthenaBELVOLIOFamilyHistorySection)sectionContainer.Sections.FirstOrDefault(s => s.Type == "FAMILY");

                    // As with surgical: if no family question key reads exactly 1, the family
                    // detail page is skipped.
                    if (familyHistorySection != null && familyHistorySection.Questions.All(currentQuestion => filterQuestionsForm.Assessment.MeVaDo(AthenaBELVOLIOConstants.QuestionPrefix + familyHistorySection.Type + "M" + currentQuestion.Portalformquestionid, -1) != 1))
                    {
                        DoThisSection(sectionContainer, belvolioFlowSurvey, null);
                        return;
                    }
                    Navigation.PushAsync(new AthenaBELVOLIOFamilyHistoryPage(filterQuestionsForm.Assessment,  familyHistorySection, _ => DoThisSection(sectionContainer, belvolioFlowSurvey, null)));
                }
            }));
        }
        
        /// <summary>
        /// Runs one step of the section loop. lastSection is the section just handled, and null
        /// means start from the beginning. The flow survey's container is refreshed on every step
        /// before moving on.
        /// </summary>
        private void DoThisSection(AthenaBELVOLIOSectionContainer sectionContainer, PelvomexSurvey belvolioFlowSurvey, AthenaBELVOLIOSection lastSection)
        {
            AthenaBELVOLIOTools.UpdateAthenaBELVOLIOContainer(belvolioFlowSurvey, sectionContainer);

            // Example: with 4 sections and lastSection at index 3, currentIndex is 4, so the form
            // is finished. A lastSection not found in the list gives IndexOf -1, so the loop
            // restarts at 0.
            int currentIndex = lastSection == null ? 0 : sectionContainer.Sections.IndexOf(lastSection) + 1;

            if (currentIndex >= sectionContainer.Sections.Count)
            {
                // The sections are stored on the flow form inside a Realm write before
                // CleanUpBeforePosting runs, so the stored copy is the one taken before cleanup.
                Utils.LOG (JsonConvert.SerializeObject (sectionContainer.Sections, Formatting.Indented));

                PelvomexForm form = this._mainSurvey.GetForm (AssessmentName.ATHENA_BELVOLIO_FLOW);
                Utils.App.RealmWrite (()=>
                                      form.Assessment.UM(AssessmentName.ATHENA_BELVOLIO_FLOW.ToString(), JsonConvert.SerializeObject (sectionContainer.Sections)));

                PelvomexActivitySpinnerPopUp.Show ("Please wait while we deliver health history forms");

                sectionContainer.CleanUpBeforePosting();
                // The post uses the form id set on the container when it was fetched, and the
                // cleaned sections as a JSON array.
                AthenaServices.PutHealthHistoryForm(_apiData, sectionContainer.FormId, sectionContainer.GetAsJArray(), athenaBelvolioResponse => 
                Device.BeginInvokeOnMainThread(()=>
                {
                    // The response code is logged whatever the outcome, before the spinner is
                    // hidden.
                    EventLogger.LogEvent($"{GetType().Name} {nameof(AthenaServices)}.{nameof(AthenaServices.PutHealthHistoryForm)} {athenaBelvolioResponse.Code}");

                    PelvomexActivitySpinnerPopUp.Hide();

                    // On success the flow moves on. Otherwise an alert offers to continue, and
                    // _goToNext runs only when its callback receives true; else the user stays on
                    // the current page.
                    if (athenaBelvolioResponse.Code == 200)
                    {
                        _goToNext(_mainSurvey);
                    }
                    else
                    {
                        PelvomexDisplayAlert.Show("Warning!",
                            $"There was a problem.\nerror code: {athenaBelvolioResponse.Code}",
                            "Skip",
                            "OK",
                            true,
                            ok => { if (ok) _goToNext(_mainSurvey); });
                        EventLogger.LogError(GetType().Name + " AthenaServices.PutHealthHistoryForm", athenaBelvolioResponse);
                    }
                }));
            }
            else
            {
                var currentSection = sectionContainer.Sections[currentIndex];

                // Types are matched case-sensitively with Equals. Each page calls back with a
                // section, and that section's position sets the next index.
                if (currentSection.Type.Equals("VACCINATION"))
                {
                    Navigation.PushAsync(new AthenaBELVOLIOVaccinationPage(currentSection, section => DoThisSection(sectionContainer, belvolioFlowSurvey, section)));
                }
                else if (currentSection.Type.Equals("SOCIAL"))
                {
                    Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));

                    // The form is built on the flow survey. On Next its answers are copied back
                    // into the section, which is marked complete and stamped with the current time
                    // before the loop continues.
                    var form = ((AthenaBELVOLIOSocialSection)currentSection).GetForm(belvolioFlowSurvey);

                    var loadPage = new QuestionnairePageViewModel
                    {
                        Form = form,
                        PageTitle = currentSection.Name,
                        NavigationBarTitle = currentSection.Name,
                        Survey = belvolioFlowSurvey,
                        NextButtonCallback = _ =>
                        {
                            ((AthenaBELVOLIOSocialSection)currentSection).FillSectionFromForm(form);
                            currentSection.Complete = true;
                            currentSection.Filledin = DateTime.Now.ToAthenaDateString();
                            Utils.LOG(((AthenaBELVOLIOSocialSection)currentSection).ToJson());
                            DoThisSection(sectionContainer, belvolioFlowSurvey, currentSection);
                        }
                    };

                    Navigation.PushAsync(new QuestionnairePage(loadPage));
                }
                else if (currentSection.Type.Equals("MEDICAL"))
                {
                    Navigation.PushAsync(new AthenaBELVOLIOMedicalPage(currentSection, section => DoThisSection(sectionContainer, belvolioFlowSurvey, section)));
                }
                else if (currentSection.Type.Equals("OBGYN"))
                {
                    // OBGYN follows the same questionnaire pattern as SOCIAL, with DoObgyn
                    // supplied the loop's continuation as its callback.
                    DoObgyn(belvolioFlowSurvey, (AthenaBELVOLIOObgynSection)currentSection, section => DoThisSection(sectionContainer, belvolioFlowSurvey, section));
                }
                else if (currentSection.Type.Equals("ALLERGY"))
                {
                    Navigation.PushAsync(new AthenaAllergySearchPageBELVOLIO(_apiData, currentSection, section => DoThisSection(sectionContainer, belvolioFlowSurvey, section)));
                }
                else if (currentSection.Type.Equals("MEDICATION"))
                {
                    // The medication search page is pushed only from the hand-over message's
                    // Continue callback, so the user must read the notice first.
                    Navigation.PushAsync(
                        new HandOverMessagePage(
                            new HandOverMessagePageLoad
                            {
                                Title = "Medications",
                                Message = "If you have brought your own list of medications, please do not enter them here, bring the list to the front desk once you are done with your paperwork. Proceed by pressing “Next” on the following screen.\n\nIf you are not currently taking any medications, please press “Next” on the following screen.",
                                ButtonText = "Continue",
                                Callback = () => 
                                    Navigation.PushAsync(new AthenaMedicationsPageBELVOLIO(_apiData, currentSection, section => DoThisSection(sectionContainer, belvolioFlowSurvey, section)))
                            }
                        )
                    );
                }
                else
                {
                    // Any other type, including SURGICAL and FAMILY already handled by the filter
                    // steps, is passed over by recursing with it as the last section.
                    DoThisSection(sectionContainer, belvolioFlowSurvey, currentSection);
                }
            }
        }

        /// <summary>
        /// Builds the OBGYN questionnaire on the given survey. On Next the section is filled from
        /// the form, marked complete and stamped with the current time, then handed to callback so
        /// the caller decides what comes next.
        /// </summary>
        private void DoObgyn(PelvomexSurvey survey, AthenaBELVOLIOObgynSection currentSection, Action<AthenaBELVOLIOSection> callback)
        {
            Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));

            var obgynForm = currentSection.GetForm(survey);
            var loadPage = new QuestionnairePageViewModel
            {
                PageTitle = currentSection.Name,
                NavigationBarTitle = currentSection.Name,
                Survey = survey,
                Form = obgynForm,
                NextButtonCallback = _ =>
                {
                    currentSection.FillSectionFromForm(obgynForm);
                    currentSection.Complete = true;
                    currentSection.Filledin = DateTime.Now.ToAthenaDateString();
                    Utils.LOG(currentSection.ToJson());
                    callback(currentSection);
                }
            };

            Navigation.PushAsync(new QuestionnairePage(loadPage));
        }

        #endregion
    }
}
