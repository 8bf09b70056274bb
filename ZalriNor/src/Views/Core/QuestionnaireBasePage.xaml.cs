/*
 * Shows one assessment form of a survey as a list of questions, opens a popup for each one in
 * turn, and stores each answer as a measurement on the form's assessment through Realm writes. A
 * derived page calls Init with a QuestionnaireBasePageOptions, which picks the form, builds the
 * list view models and the toolbar buttons. Each answer callback marks its row done, checks
 * whether every enabled question is answered and opens the next unanswered one. When all are
 * answered, the page finalizes the form and hands the survey to the next-button callback once, or
 * leaves the flow through Save & Exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using Pelvomex.Shared.Constants;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using static ZalriNor.Constants.AssessmentName;

namespace ZalriNor.Views.Core
{
    /// <summary>
    /// Settings a derived page fills in before passing them to Init; Survey and CurrentForm must be
    /// set, because Init reads both at once.
    /// </summary>
    public class QuestionnaireBasePageOptions
    {
        public Action<PelvomexSurvey> NextButtonCallback;
        public Dictionary<LANG, string> Descriptions;
        public Dictionary<LANG, string> Introductions;
        public string LicenseText;
        public List<string> QuestionIdList;
        public PelvomexSurvey Survey;
        public PelvomexForm CurrentForm;
        public string PageTitle;
        public readonly bool ShouldEnableSaveAndExit;
        /// <summary>
        /// <para>Determines if page language should defer from the survey language.</para>
        /// <para>Used for pages where the Language is irrelevant.</para>
        /// <para>Example: Idle Page doesn't change between languages</para>
        /// </summary>
        public LANG? PageLanguage;

        public QuestionnaireBasePageOptions()
        {
            // Worked out once from the current user's claims when the options object is built; it
            // is readonly, so a page cannot switch it on later, though DisableSaveAndExit can
            // still take the button off.
            ShouldEnableSaveAndExit = User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user");
        }
    }

    public abstract partial class QuestionnaireBasePage : ContentPage
    {
        /// <summary>
        /// Once true, QuestionAnswered no longer clicks Next by itself, so the automatic move to
        /// the next form happens at most once per page.
        /// </summary>
        protected bool NavigatedOnce;

        /// <summary>
        /// The options override wins when set; otherwise the page follows the survey language.
        /// </summary>
        private LANG PageLanguage => Load.PageLanguage ?? Load.Survey.Language;

        private readonly List<PelvomexQuestionListItemModel> _questionViewModelList = new List<PelvomexQuestionListItemModel>();

        private ToolbarItem _nextButton;
        private ToolbarItem _fillButton;
        private ToolbarItem _saveAndExitButton;
        /// <summary>
        /// Set to <code>true</code> when the screen needs to be re-drawn.
        /// </summary>
        private bool _listNeedRefresh = true;
        /// <summary>
        /// Set only by Init; every other member reads the form, survey and options through it, so
        /// Init must run before the page appears.
        /// </summary>
        protected QuestionnaireBasePageOptions Load;

        protected void Init(QuestionnaireBasePageOptions load)
        {
            Load = load;

            // Looks up a form with the same assessment name, so coming back to a page reuses the
            // earlier answers instead of replacing them.
            var existingForm = Load.Survey.GetForm(Load.CurrentForm.Assessment.AssessmentName);

            if (existingForm != null)
            {
                Load.CurrentForm = existingForm;
            }
            else
            {
                Load.Survey.AddForm(Load.CurrentForm);
            }

            Title = Load.PageTitle ?? "";

            // Needs Load set, because the text is chosen by PageLanguage.
            SetDescriptionsAndIntroductions(Load.Descriptions, Load.Introductions);

            // Select handler to navigate to the question page on select pressed
            QuestionListView.ItemSelected += (_, e) =>
            {
                // Clearing the selection lets the same row be tapped again; that clear fires
                // ItemSelected with a null item, which the type check below ignores.
                QuestionListView.SelectedItem = null;
                if (e.SelectedItem is PelvomexQuestionListItemModel selectedQuestion)
                    PushQuestionPopUp(selectedQuestion);
            };

            // Runs after the form is settled, since Done flags come from measurements already
            // stored on Load.CurrentForm.Assessment.
            ReloadQuestionViewModelList();

            // A reused form that is already complete would otherwise be sent on to the next form
            // straight away by QuestionAnswered in OnAppearing.
            if (existingForm != null && IsReady())
                NavigatedOnce = true; // Do not auto select NEXT button if the assessment is already completed

            // Show license info if license text exists
            if (!string.IsNullOrEmpty(Load.LicenseText))
            {
                LicenseInfoDivider.IsVisible = true;
                LicenseInfoLabel.IsVisible = true;
                LicenseInfoLabel.Text = Load.LicenseText;
            }

            // Any language other than English gets the Spanish label.
            _nextButton = new ToolbarItem
            {
                Text = PageLanguage == LANG.ENGLISH ? "Next" : "Próximo",
                Command = new Command(() => NextButtonClick())
            };

            // Built here but only added to the toolbar by ShouldShowNextButton, for super users or
            // when DEBUG is set.
            _fillButton = new ToolbarItem
            {
                // NOTE: spaces on both sides - debug only button, don't want a misclick to cause trouble
                Text = " [fill] ",
                Command = new Command(FillRandom)
            };

            _saveAndExitButton = new ToolbarItem
            {
                Text = PageLanguage == LANG.ENGLISH ? "Save & Exit" : "Guardar y Salir",
                Command = new Command((async () =>
                {
                    var exitWarning = PageLanguage == LANG.ENGLISH
                        ? "Are you sure you want to Exit? If you select \"Yes\" your information will be sent to your electronic medical record incomplete and you will not be able to retrieve it."
                        : "¿Seguro que quieres salir? Si selecciona \"Sí\", su información se enviará a su registro médico electrónico incompleto y no podrá recuperarla.";
                    
                    if (await DisplayAlert(null, exitWarning, SharedMessages.Yes, SharedMessages.No))
                    {
                        // The selected form list is emptied before NextButtonClick(true), which
                        // saves the current form and then calls ExitFlow.
                        Load.Survey.SelectedForms = new List<AssessmentName>();
                        NextButtonClick(true);
                    }
                }))
            };

            // The Contains check keeps a second Init call from adding the button twice.
            if (Load.ShouldEnableSaveAndExit && !ToolbarItems.Contains(_saveAndExitButton))
                ToolbarItems.Add(_saveAndExitButton);

            // ShouldPopFirstQuestion does nothing while instructions are visible, so dismissing
            // them is what opens the first unanswered question.
            DismissInstructionButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    InstructionLayout.IsVisible = false;
                    AdvanceToNextUnDone();
                })
            });

            EventLogger.LogEvent(GetType().Name);
        }

        protected QuestionnaireBasePage()
        {
            // The binding context is set before InitializeComponent so the XAML bindings resolve
            // against this page.
            BindingContext = this;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // Checked first, so a page whose questions are already all answered can move on before
            // a question popup is opened.
            QuestionAnswered();
            ShouldPopFirstQuestion();
            base.OnAppearing();
        }

        /// <summary>
        /// This function overrides the NextButton behavior. The default behavior is to go to the next form
        /// in the survey. Overriding this function allow to go to a <see cref="ContentPage"/>
        /// that is not part of the normal Survey workflow.
        /// </summary>
        /// <param name="exitFlow">Set to <code>true</code> to exit the survey.</param>
        protected virtual void NextButtonClick(bool exitFlow = false)
        {
            // UserIsDone is passed as the action to run inside the Realm write; the assessment is
            // then finalized and stored on the survey again before the page leaves.
            App.RealmWrite(Load.CurrentForm.Assessment.UserIsDone);

            Load.CurrentForm.QuestionHandler.FinalizeAssessment(Load.CurrentForm.Assessment);

            Load.Survey.AddForm(Load.CurrentForm);

            if (exitFlow)
            {
                Load.Survey.ExitFlow();
            }
            else
            {
                Load.NextButtonCallback?.Invoke(Load.Survey);
            }
        }

        protected void DisableSaveAndExit()
        {
            ToolbarItems.Remove(_saveAndExitButton);
        }

        private void ReloadQuestionViewModelList()
        {
            _questionViewModelList.Clear();
            // Builds one view model per question returned for the id list; a question that already
            // has a measurement starts as Done.
            foreach (var question in Load.CurrentForm.QuestionHandler.GetQuestions(Load.QuestionIdList))
            {
                var vm = new PelvomexQuestionListItemModel(question, PageLanguage);
                if (Load.CurrentForm.Assessment.Me(question.Id) != null)
                {
                    vm.Done = true;
                }
                _questionViewModelList.Add(vm);
            }

            // The flag is forced on so RefreshQuestionList rebinds even when nothing else asked
            // for a refresh.
            _listNeedRefresh = true;
            RefreshQuestionList();
        }

        /// <summary>
        /// Lets a derived page show or hide a conditional question; an unknown id is ignored. The
        /// change shows only after the caller calls RefreshQuestionList.
        /// </summary>
        protected void EnableQuestion(string id, bool enable)
        {
            var model = _questionViewModelList.FirstOrDefault(vm => vm.Question.Id.Equals(id));
            if (model != null)
            {
                _EnableQuestion(model, enable);
            }
        }

        private void _EnableQuestion(PelvomexQuestionListItemModel model, bool enable)
        {
            // No change means no refresh is flagged and no stored answer is touched.
            if (model.Enabled == enable) return;
            _listNeedRefresh = true;
            model.Enabled = enable;
            if (enable) return;
            // Disabling deletes the stored answer and clears Done, so a question that is enabled
            // again must be answered again; enabling leaves Done as it is.
            App.RealmWrite(() => Load.CurrentForm.Assessment.RemoveMeasurementByName(model.Question.Id));
            model.Done = false;
        }

        private void FillRandom()
        {
            App.RealmWrite(() =>
            {
                // Only enabled questions with no MultipleChoiceList and no stored answer get a
                // random answer; answers already given are kept.
                _questionViewModelList.Where(x => x.Enabled).Where(x => x.Question.MultipleChoiceList == null)
                    .ForEach(x =>
                    {
                        if (Load.CurrentForm.Assessment.Me(x.Question.Id) == null)
                            Load.CurrentForm.Assessment.UM(x.Question.Id, x.Question.GetRandomAnswer(PageLanguage));
                    });
            });
            // Every row is marked done, including disabled and multiple-choice rows, and
            // QuestionAnswered may then click Next by itself.
            SetAllDone();
            QuestionAnswered();
        }

        /// <summary>
        /// When a dictionary is not null it must hold an entry for the page language; the indexer
        /// throws KeyNotFoundException otherwise.
        /// </summary>
        private void SetDescriptionsAndIntroductions(Dictionary<LANG, string> descriptions, Dictionary<LANG, string> introductions)
        {
            // Hide Instruction Panel if instructions don't exist
            if (introductions != null && !string.IsNullOrEmpty(introductions[PageLanguage]))
            {
                InstructionLayout.IsVisible = true;
                InstructionLabel.Text = introductions[PageLanguage];
            }
            
            // Hide TopTextLabel if there is no text
            if (descriptions != null && !string.IsNullOrEmpty(descriptions[PageLanguage]))
            {
                TopTextLabel.IsVisible = true;
                TopTextDivider.IsVisible = true;
                TopTextLabel.Text = descriptions[PageLanguage];
            }
        }

        private void PushQuestionPopUp(PelvomexQuestionListItemModel item)
        {
            // A null item means there is no unanswered question left, as passed from
            // AdvanceToNextUnDone.
            if (item == null) return;
            if (item.Question.QuestionType == QuestionType.MULTI_SELECT)
            {
                // Multi-select questions use MultipleChoicePage, which gets the assessment and the
                // survey language rather than PageLanguage; that page saves the answer itself, so
                // this callback only closes the popup and moves on.
                Navigation.PushPopupAsync(new MultipleChoicePage(item.Question, Load.Survey.Language, Load.CurrentForm.Assessment, () =>
                {
                    // The callback goes to the main thread because it changes navigation and list
                    // state; the popup is only popped when the stack is not empty, and errors from
                    // popping are ignored so the row is still marked done.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count != 0)
                                await Navigation.PopPopupAsync();
                        }
                        catch { }

                        SetDone(item);
                        QuestionAnswered();
                        AdvanceToNextUnDone();
                    });
                }), true);

                return;
            }

            Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions
                {
                    Question = item.Question,
                    QuestionHandler = Load.CurrentForm.QuestionHandler,
                    Assessment = Load.CurrentForm.Assessment,
                    Language = PageLanguage,
                    Callback = (question, answer) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            try
                            {
                                if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count != 0)
                                    await Navigation.PopPopupAsync();
                            }
                            catch (Exception e) { }

                            var measurement = new Measurement(question.Id, answer);

                            // Determine if the answer has a payload
                            try
                            {
                                // Only numeric answers are checked for a payload: an answer of "3"
                                // parses to 3.0 and is passed to GetPayloadOfAnswer, while "abc"
                                // skips the lookup.
                                bool isNumeric = Double.TryParse(answer, out double answerNumericValue);
                                if (isNumeric)
                                {
                                    string answerPayload = question.GetPayloadOfAnswer(question.Id, answerNumericValue);

                                    // If the payload exists save it
                                    if (!string.IsNullOrEmpty(answerPayload))
                                    {
                                        // A non-empty payload is kept as the answerPayload
                                        // attribute of the same measurement that is written below.
                                        measurement.SetAttribute("answerPayload", answerPayload);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed payload lookup is only logged; the answer is still
                                // written and the flow goes on.
                                EventLogger.TrackError(GetType().Name + " QuestionPopUp Callback", ex);
                            }
                            
                            // Write the answer to the measurement
                            App.RealmWrite(() => Load.CurrentForm.Assessment.UM(measurement));

                            SetDone(item);
                            QuestionAnswered();
                            AdvanceToNextUnDone();
                        });
                    }
                }), true
            );
        }

        /// <summary>
        /// Derived pages may override this to react to each answer; the base version moves on only
        /// once everything is answered.
        /// </summary>
        protected virtual void QuestionAnswered()
        {
            if (ShouldClickNext()) // Determines if the question is the last and auto clicks next
            {
                NavigatedOnce = true;
                NextButtonClick();
            }
        }

        private bool ShouldClickNext()
        {
            // Calling ShouldShowNextButton here also adds the toolbar buttons, so the buttons
            // appear even when auto-navigation is already used up.
            return ShouldShowNextButton() && !NavigatedOnce;
        }

        private bool ShouldShowNextButton()
        {
            // People with super_user can see fill with random
            // if on debug, show always
            if (FunctionManager.SUPER_USER.UserHasThis() || Data.Utils.DEBUG)
            {
                if (!ToolbarItems.Contains(_fillButton))
                    ToolbarItems.Add(_fillButton);
            }

            // Once added, the Next and fill buttons stay in the toolbar, even if a question is
            // later enabled or its answer removed.
            if (!IsReady()) return false;

            if (!ToolbarItems.Contains(_nextButton))
                ToolbarItems.Add(_nextButton);

            return true;
        }

        // Is the assessment ready to change pages?
        private bool IsReady()
        {
            // Ready means every enabled question is answered: a multi-select one by its question's
            // own Done flag, any other one by a stored measurement. With no enabled questions it
            // stays true, so an empty list counts as ready.
            bool isReady = true;

            _questionViewModelList.Where(x => x.Enabled).ForEach((x =>
            {
                var q = x.Question;
                if (q.QuestionType == QuestionType.MULTI_SELECT)
                {
                    if (!q.Done) isReady = false;
                }
                else if (Load.CurrentForm.Assessment.Me(q.Id) == null)
                {
                    isReady = false;
                }
            }));

            return isReady;
        }

        /// <summary>
        /// Pushes the first question if visible.<br />
        /// Only pops <b>once</b>, on an OnAppearing event.
        /// </summary>
        private bool _poppedOnce;
        private void ShouldPopFirstQuestion()
        {
            // Don't pop up first a question in debug mode
            if (Data.Utils.DEBUG) return;
            // Only pop once
            if (_poppedOnce) return;
            
            // This function should only be called if instruction are not visible
            if (InstructionLayout.IsVisible) return;
            
            // The flag is set before advancing so that later OnAppearing calls never open the
            // first question again.
            _poppedOnce = true;
            AdvanceToNextUnDone();
        }

        protected void RefreshQuestionList()
        {
            if (!_listNeedRefresh) return;
            _listNeedRefresh = false;
            // Clearing and then setting ItemsSource makes the list view rebind; GetList builds a
            // new list of enabled rows only.
            QuestionListView.ItemsSource = null; // Hack to force refresh
            QuestionListView.ItemsSource = GetList();
        }

        /// <summary>
        /// The static overload used by the popup callbacks, which already hold the list item.
        /// </summary>
        private static void SetDone(PelvomexQuestionListItemModel item) => item.Done = true;

        // Needed for Select All, so that Select All can mark all of them at the same time
        protected void SetDone(string questionId)
        {
            // An unknown id is ignored; Done changes only the row model, so nothing is rebound
            // here.
            var questionListItemModel =
                _questionViewModelList.FirstOrDefault(vm => vm.Question.Id.Equals(questionId));

            if (questionListItemModel != null)
                questionListItemModel.Done = true;
        }

        /// <summary>
        /// Finds the next undone question and pops up the QuestionPopUp
        /// </summary>
        private void AdvanceToNextUnDone()
        {
            // Picks the first enabled row in list order that is not done; if every row is done
            // this passes null and no popup opens.
            PushQuestionPopUp(GetList().FirstOrDefault(q => !q.Done));
        }

        private List<PelvomexQuestionListItemModel> GetList()
        {
            return _questionViewModelList.Where(qm => qm.Enabled).ToList();
        }

        private void SetAllDone()
        {
            // Marks disabled rows too, so hidden questions are skipped by AdvanceToNextUnDone if
            // they are enabled again later.
            _questionViewModelList.ForEach(x => { x.Done = true; });
        }
    }
}
