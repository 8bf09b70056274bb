/*
 * Base view for a single form question: the view model is the binding context, and IsVisible
 * follows its Enabled property. XAML-bound commands for focus, unfocus, return, down, done and up
 * route into TrySaveAnswer. TrySaveAnswer asks the virtual IsValid, then either clears the
 * warning, calls SaveEntry and fires the view model's callbacks, or calls ShowNecessaryWarning.
 * Return, down, done and up set DisableUnfocusedEventOnce first, so the next Entry_Unfocused
 * execution only resets the flag instead of saving a second time. Subclasses supply validation,
 * storage and the warning visuals through the virtual members.
 */
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components.Questions
{
    public abstract class PelvomexBaseQuestionView : ContentView
    {
        public PelvomexBaseQuestionView(PelvomexQuestionViewViewModel viewModel)
        {
            BindingContext = viewModel;
            SetBinding(IsVisibleProperty, new Binding("Enabled"));
        }

        public PelvomexQuestionViewViewModel ViewModel { get => BindingContext as PelvomexQuestionViewViewModel; }

        /// <summary>
        /// Each get builds a new Command, and the lambda reads ViewModel when it runs, not when the
        /// command is created.
        /// </summary>
        public Command Entry_Focused
        {
            get
            {
                return new Command(() =>
                {
                    ViewModel.UserHasInteractedWithTheQuestion = true;
                });
            }
        }

        public Command Entry_Unfocused
        {
            get
            {
                return new Command(() =>
                {
                    if(ViewModel.DisableUnfocusedEventOnce)
                    {
                        ViewModel.DisableUnfocusedEventOnce = false;
                    }
                    else
                    {
                        TrySaveAnswer(false);
                    }
                });
            }
        }

        /// <summary>
        /// Return and the down button save and scroll on, done saves without scrolling, and up only
        /// hands the view model to UpButtonCallback.
        /// </summary>
        public Command Entry_ReturnTapped
        {
            get
            {
                return new Command(() =>
                {
                    ViewModel.DisableUnfocusedEventOnce = true;
                    TrySaveAnswer(true);
                });
            }
        }

        public Command Entry_DownButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    ViewModel.DisableUnfocusedEventOnce = true;
                    TrySaveAnswer(true);
                });
            }
        }

        public Command Entry_DoneButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    ViewModel.DisableUnfocusedEventOnce = true;
                    TrySaveAnswer(false);
                });
            }
        }

        public Command Entry_UpButtonTapped
        {
            get
            {
                return new Command(() =>
                {
                    ViewModel.DisableUnfocusedEventOnce = true;
                    ViewModel.UpButtonCallback?.Invoke(ViewModel);
                });
            }
        }


        /// <summary>
        /// Returns the question handler's verdict for this question; callers treat an empty string
        /// as accepted and any other text as the warning to show.
        /// </summary>
        protected string GetMessage(string input)
        {
            return ViewModel.Form.QuestionHandler.IsValidInput(ViewModel.Form.Assessment,
               ViewModel.Question.Id, input);
        }

        /// <summary>
        /// Only re-checks once a warning is already visible, so typing never raises a first
        /// warning. After that, the warning updates live and clears as soon as the input becomes
        /// valid. With the default IsWarningVisible this does nothing.
        /// </summary>
        protected void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {


            if (IsWarningVisible())
            {
                if (!IsValid())
                {
                    ShowNecessaryWarning();
                }
                else
                {

                    ClearWarning();
                }
            }
        }

        protected void Question_Tapped(object sender, EventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// Calls the inherited VisualElement.Focus; subclasses override it to focus their own
        /// input, which is what Question_Tapped reaches.
        /// </summary>
        public virtual void Focus()
        {
            base.Focus();
        }

        /// <summary>
        /// Clearing the interaction flag makes each shown subclass's IsValid fail again until the
        /// user focuses or answers the question.
        /// </summary>
        public virtual void ResetVisualState()
        {
            ViewModel.UserHasInteractedWithTheQuestion = false;
            ViewModel.IsNaLabelVisible = false;
            ClearWarning();
        }

        public virtual void RemoveData()
        {
            App.RealmWrite(() =>
            {
            ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id);
           });
        }


        public virtual void ShowNecessaryWarning() { }


        protected virtual bool IsWarningVisible()
        {
            return false;
        }

        protected virtual void ClearWarning()
        {

        }

        protected virtual void SaveEntry() { }

        public virtual bool IsValid() { return true; }

        /// <summary>
        /// On success the callbacks fire in this order: next-button color, then enable/disable,
        /// then the optional scroll; null callbacks are skipped.
        /// </summary>
        protected void TrySaveAnswer(bool scrollToNextQuestion = true)
        {
            if (IsValid())
            {
                ClearWarning();
                SaveEntry();
                ViewModel.UpdateNextButtonColorCallback?.Invoke();
                ViewModel.DoEnableDisableOperationCallback?.Invoke();

                if (scrollToNextQuestion)
                {
                    ViewModel.ScrollToNextQuestionCallback?.Invoke(ViewModel);
                }
            }
            else
            {
                ShowNecessaryWarning();
            }
        }

        /// <summary>
        /// Marks the question as interacted with, so a later IsValid does not fail on that check;
        /// subclasses call it after filling their input.
        /// </summary>
        public virtual void FillRandom(string randomAnswer)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
        }
    }
}
