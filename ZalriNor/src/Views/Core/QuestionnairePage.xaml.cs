/*
 * Shows one page of questions from the view model's form as a vertical list of question views and
 * guides the user through them. The constructor registers the form with the survey if needed and
 * builds one view per listed question id. It then runs the handler's enable/disable pass, which
 * calls back into EnableQuestion to switch views on or off by id. Each question's view model gets
 * callbacks into this page, so answering a question reruns that pass, recolours the Next button
 * and scrolls to the first unfinished visible question. Next proceeds only when every visible view
 * is valid: it marks the assessment done, finalizes it through the handler and passes the page to
 * the view model's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Models.Question;
using ZalriNor.QuestionHandlers;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components.Questions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core
{
    public partial class QuestionnairePage : ContentPage
    {
        /// <summary>
        /// Read through BindingContext on every access, so it follows any later rebinding.
        /// </summary>
        protected QuestionnairePageViewModel ViewModel => BindingContext as QuestionnairePageViewModel;

        protected View ActivitySpinner => activitySpinner;

        /// <summary>
        /// Debounce flag for the Next button, set and cleared only by CanClickNextButton.
        /// </summary>
        private bool _disableNextButton = false;

        public QuestionnairePage(QuestionnairePageViewModel viewModel)
        {
            // Set before InitializeComponent so bindings created by the XAML find the view model
            // at once.
            BindingContext = viewModel;
            InitializeComponent();

            // Adding only when absent means opening a page for a form the survey already holds
            // does not add it a second time.
            if(!ViewModel.Survey.HasThisForm(ViewModel.Form))
                ViewModel.Survey.AddForm(ViewModel.Form, true);

            // Order matters: views must exist before the enable pass, because EnableQuestion looks
            // them up by id, and the button colour depends on which views end up visible.
            RefreshQuestionsOnTheScreen();
            DoEnableDisableOperation();
            UpdateNextButtonColor();

            if (Utils.DEBUG)
            {
                // Passes null sender and args, which NextButton_Tapped never reads.
                ToolbarItems.Add(new ToolbarItem { Text = "Next", Command = new Command(() => NextButton_Tapped(null, null))});
            }
            EventLogger.LogEvent($"{this.GetType().Name} {ViewModel.Form?.Assessment.AssessmentName} {Title}");
        }

        /// <summary>
        /// The first call returns true and blocks later calls for 5000 ms. For example, a second
        /// tap 200 ms after the first returns false, so the assessment is not finalized twice.
        /// </summary>
        bool CanClickNextButton()
        {
            if (_disableNextButton)
                return (false);
            _disableNextButton = true;
            Utils.DelayAction(() => _disableNextButton = false, 5000);
            return (true);
        }

        protected void NextButton_Tapped(object sender, EventArgs e)
        {
            // Readiness is checked before the debounce, so a tap on an incomplete page never
            // starts the 5 s lock and always scrolls to the missing answer.
            if (IsReady())
            {
                if (!CanClickNextButton())
                    return;
                // The done flag is written through RealmWrite before the handler finalizes, and
                // the next page is reached only after both steps.
                Utils.App.RealmWrite(ViewModel.Form.Assessment.UserIsDone);
                ViewModel.Form.QuestionHandler.FinalizeAssessment(ViewModel.Form.Assessment);
                ViewModel.NextButtonCallback?.Invoke(this);
            }
            else
            {
                ScrollToNextUnDone(null);
            }
        }

        private void DoEnableDisableOperation()
        {
            // Hands the id-based EnableQuestion overload to the handler so it can switch questions
            // for this survey and form.
            ViewModel.Form.QuestionHandler.QuestionAnswered(this.EnableQuestion, ViewModel.Survey, ViewModel.Form);
        }

        private void ClearQuestionsFromTheScreen()
        {
            QuestionListStackLayout.Children.Clear();
        }

        protected void RefreshQuestionsOnTheScreen()
        {
            this.ClearQuestionsFromTheScreen();

            // Every question gets a view. A question that is disabled here starts hidden, so a
            // later EnableQuestion call for its id can show it.
            foreach (PelvomexQuestion question in ViewModel.Form.QuestionHandler.GetQuestions(ViewModel.QuestionIdList))
            {
                var questionViewModel = PelvomexQuestionViewModelFactory.Create(question, ViewModel.Form, ViewModel.Survey);
                questionViewModel.ScrollToNextQuestionCallback = this.ScrollToNextUnDone;
                questionViewModel.UpdateNextButtonColorCallback = this.UpdateNextButtonColor;
                questionViewModel.DoEnableDisableOperationCallback = this.DoEnableDisableOperation;
                questionViewModel.UpButtonCallback = UpButtonTapped;
                QuestionListStackLayout.Children.Add(PelvomexQuestionViewFactory.Create(questionViewModel));
            }
        }

        void UpButtonTapped(PelvomexQuestionViewViewModel viewModel)
        {
            // Only visible views are counted, so Up skips hidden questions. An index of 0 (first
            // view) or -1 (not found) does nothing.
            var views = GetVisibleQuestionViews();
            var index = views.IndexOf(v => v.ViewModel == viewModel);
            if (index <= 0)
                return;
            var view = views[index - 1];
            view.Focus();
            QuestionScrollViewContainer.ScrollToAsync(view, ScrollToPosition.Start, true);
        }

        protected void UpdateNextButtonColor()
        {
            // Hidden views are ignored. With no visible views, or all of them valid, the colour is
            // blue.
            if (GetVisibleQuestionViews().FirstOrDefault(view => !view.IsValid()) != null)
            {
                ViewModel.NextButtonBackgroundColor = ZalriNor.Constants.UI.PlaceholderColor;
            }
            else
            {
                ViewModel.NextButtonBackgroundColor = ZalriNor.Constants.UI.PelvomexBlue;
            }
        }

        void ScrollToNextUnDone(PelvomexQuestionViewViewModel currentQuestionViewModel)
        {
            // The enable pass runs first so that questions just revealed or hidden are counted.
            // The list is read 50 ms later on the main thread.
            this.DoEnableDisableOperation();
            Utils.DelayAction(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    var views = GetVisibleQuestionViews();
                    var firstNotDoneQuestion = views.FirstOrDefault(v => !v.IsValid());

                    if (firstNotDoneQuestion != null)
                    {
                        var indexOfFirstNotDoneQuestion = views.IndexOf(firstNotDoneQuestion);
                        // With no current question the bound is views.Count, so a warning shows
                        // for any undone question. Otherwise it shows only when the undone
                        // question is at or above the current one. For example, with the current
                        // question at index 4, an undone question at 2 gets a warning, but one at
                        // 6 is just scrolled to. A current question that is not visible gives -1,
                        // which means no warning.
                        int lastAnsweredOrPresentQuestionIndex = currentQuestionViewModel == null ? views.Count : views.IndexOf(v => v.ViewModel == currentQuestionViewModel);
                        if (indexOfFirstNotDoneQuestion <= lastAnsweredOrPresentQuestionIndex)
                        {
                            views[indexOfFirstNotDoneQuestion].ShowNecessaryWarning();
                        }
                        firstNotDoneQuestion.Focus();
                        Utils.DelayAction(() =>
                        {
                            // For the last visible view, list, multi-select and slider views
                            // taller than the scroll area are aligned to its top, and shorter ones
                            // are only made visible. Every other case aligns to the top.
                            if (indexOfFirstNotDoneQuestion >= views.Count - 1)
                            {
                                if (firstNotDoneQuestion is PelvomexListQuestionView || firstNotDoneQuestion is PelvomexMultiSelectQuestionView || firstNotDoneQuestion is PelvomexSliderQuestionView)
                                {
                                    var visibleSpace = QuestionScrollViewContainer.Height;
                                    if (firstNotDoneQuestion.Height > visibleSpace)
                                    {
                                        QuestionScrollViewContainer.ScrollToAsync(firstNotDoneQuestion, ScrollToPosition.Start, true);
                                    }
                                    else
                                    {
                                        QuestionScrollViewContainer.ScrollToAsync(firstNotDoneQuestion, ScrollToPosition.MakeVisible, true);
                                    }
                                }
                                else
                                {
                                    QuestionScrollViewContainer.ScrollToAsync(firstNotDoneQuestion, ScrollToPosition.Start, true);
                                }
                            }
                            else
                            {
                                QuestionScrollViewContainer.ScrollToAsync(firstNotDoneQuestion, ScrollToPosition.Start, true);
                            }
                        }, 100);
                    }
                    else
                    {
                       // Every visible question is valid here, so the keyboard is hidden and the
                       // last visible child is scrolled fully into view.
                       DependencyService.Get<IKeyboardHelper>().HideKeyboard();
                       var lastViewToScrollTo = ((StackLayout)QuestionScrollViewContainer.Content).Children.Last(v => v.IsVisible);
                       QuestionScrollViewContainer.ScrollToAsync(lastViewToScrollTo, ScrollToPosition.End, true);
                    }
                });
            }, 50);
        }

        protected void Fill_Clicked(object sender, EventArgs e)
        {
            // Fills only visible questions that Me reports as unanswered (null), using a random
            // answer in the survey's language, and leaves existing answers alone.
            GetVisibleQuestionViews().ForEach((view) =>
            {
                var questionViewModel = view.ViewModel;
                if (ViewModel.Form.Assessment.Me(questionViewModel.Question.Id) == null)
                {
                    var answer = questionViewModel.Question.GetRandomAnswer(questionViewModel.Survey.Language);
                    view.FillRandom(answer);
                }
            });
            UpdateNextButtonColor();
            ScrollToNextUnDone(null);
        }

        bool IsReady()
        {
            var views = GetVisibleQuestionViews();
            return views.All(view => view.IsValid());
        }

        List<PelvomexBaseQuestionView> GetVisibleQuestionViews()
        {
            // Hidden views are excluded, so validity, navigation and random filling apply only to
            // shown questions.
            return QuestionListStackLayout.Children.Cast<PelvomexBaseQuestionView>().Where(view => view.IsVisible).ToList();
        }

        List<PelvomexBaseQuestionView> GetAllQuestionViews()
        {
            return QuestionListStackLayout.Children.Cast<PelvomexBaseQuestionView>().ToList();
        }
        public void EnableQuestionsStartingWith(string startsWith, bool enable)
        {
            // Uses an ordinal prefix match over all views, hidden ones included, then recolours
            // the button once.
            GetAllQuestionViews().Where(view => view.ViewModel.Question.Id.StartsWith(startsWith, StringComparison.Ordinal)).ForEach((view)=>EnableQuestion(view, enable));
            UpdateNextButtonColor();
        }

        private void EnableQuestion(string id, bool enable)
        {
            // An id that matches no view changes nothing, but the button colour is still
            // refreshed.
            var view = GetAllQuestionViews().FirstOrDefault(v => v.ViewModel.Question.Id.Equals(id));
            if (view != null)
            {
                EnableQuestion(view, enable);
            }
            UpdateNextButtonColor();
        }

        private static void EnableQuestion(PelvomexBaseQuestionView view, bool enable)
        {
            // Acts only on a change. Disabling calls ResetVisualState and RemoveData on the view,
            // and enabling restores neither.
            if (view.ViewModel.Enabled != enable)
            {
                view.ViewModel.Enabled = enable;
                if (!enable)
                {
                    view.ResetVisualState();
                    view.RemoveData();
                }
            }
        }

        protected void CloseButton_Clicked(object sender, EventArgs e)
        {
            ViewModel.CloseButtonCallback?.Invoke();
        }

        protected void DismissIntroduction_Tapped(object sender, EventArgs e)
        {
            ViewModel.HideIntroduction = true;
        }
    }
}
