/*
 * Binds one question within a form and survey to its view. Text properties are looked up from the
 * question in the survey's language on every read, and the matching visibility flags test those
 * same lookups for null. The constructor stores the question, survey and form, then checks the
 * form's assessment for an existing answer, which sets UserHasInteractedWithTheQuestion. Public
 * callback fields let the owning view react to enable changes, the next button, scrolling and the
 * up button.
 */
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Surveys;
using ZalriNor.Resources;
using System;
using System.Collections.Generic;
using ZalriNor.Models.Question;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.Question
{
    public class PelvomexQuestionViewViewModel : ObservableObject
    {
        public PelvomexQuestion Question;

        public PelvomexForm Form;

        public PelvomexSurvey Survey;

        // set the doEnableDisableOperation callback
        public System.Action DoEnableDisableOperationCallback;

        // set the updateButtonCallback
        public System.Action UpdateNextButtonColorCallback;

        public Action<PelvomexQuestionViewViewModel> ScrollToNextQuestionCallback;

        public Action<PelvomexQuestionViewViewModel> UpButtonCallback;

        public bool UserHasInteractedWithTheQuestion = false;

        public bool DisableUnfocusedEventOnce = false;

        /// <summary>
        /// Computed on each read rather than cached, so it follows Survey.Language; no change
        /// notification is raised here when the language changes.
        /// </summary>
        public string Header { get { return Question.GetHeader(Survey.Language); } }

        public bool IsHeaderVisible { get { return Question.GetHeader(Survey.Language) != null; } }

        public FormattedString Text { get { return Question.GetText(Survey.Language); } }

        public bool IsTextVisible { get { return Question.GetText(Survey.Language) != null; } }

        public FormattedString InformationText { get { return Question.GetInformationText(Survey.Language); } }

        public bool IsInformationIconVisible { get { return Question.GetInformationText(Survey.Language) != null; } }

        /// <summary>
        /// Falls back to the shared EnterHere message when the question has no placeholder for the
        /// current language.
        /// </summary>
        public string PlaceholderText { get { return Question.GetPlaceholder(Survey.Language) ?? SharedMessages.EnterHere; } }

        public string SecondaryText { get { return Question.GetSecondaryText(Survey.Language); } }

        public bool IsSecondaryTextVisible { get { return Question.GetSecondaryText(Survey.Language) != null; } }

        /// <summary>
        /// When GetHint returns null, C# concatenation treats it as empty, so Hint reads "()".
        /// </summary>
        public string Hint { get { return "(" + Question.GetHint(Survey.Language) + ")"; } }

        /// <summary>
        /// Multi-select questions show the hint even when they have no hint text, in which case
        /// Hint is "()".
        /// </summary>
        public bool IsHintVisible { get { return Question.QuestionType == QuestionType.MULTI_SELECT || Question.GetHint(Survey.Language) != null; } }

        public bool IsNaButtonVisible { get { return !Question.Options.Mandatory; } }

        public List<Models.Question.ValuePair> AnswerList { get { return Question.AnswerValueList.Items; } }

        /// <summary>
        /// With the question at zero-based index 2 in a list of 10, the label reads the uppercased
        /// Question message, 3, the uppercased Of message, then 10; a question missing from the
        /// list gets index -1 and shows 0.
        /// </summary>
        public string QuestionOrderLabelText { get { return $"{SharedMessages.Question.ToUpper()} {Form.QuestionHandler.Questions.IndexOf(Question) + 1} {SharedMessages.Of.ToUpper()} {Form.QuestionHandler.Questions.Count}"; } }

        public LANG Language { get { return Survey.Language; } }

        public bool Enabled
        {
            get { return Question.Enabled; }
            // Writes by reference straight into the question's Enabled field, so the model and the
            // view model share one value.
            set { SetProperty(ref Question.Enabled, value); }
        }

        bool _isNaLabelVisible;

        public bool IsNaLabelVisible
        {
            get
            {
                return _isNaLabelVisible;
            }
            set
            {
                SetProperty(ref _isNaLabelVisible, value);
            }
        }

        public Command InformationPopUpCommand
        {
            get
            {
                // A new Command is built on every read of this property.
                return new Command(() =>
                {
                    PelvomexInfoPopup.Show(Question.GetInformationTitleText(Survey.Language), Question.GetInformationText(Survey.Language), "OK");
                });
            }
        }

        public PelvomexQuestionViewViewModel(PelvomexQuestion question, PelvomexForm form, PelvomexSurvey survey)
        {
            Question = question;
            Survey = survey;
            Form = form;
            CheckIfTheQuestionIsAlreadyAnswered();
        }

        /// <summary>
        /// Marks the question as already interacted with when the assessment holds an answer; a
        /// multi-select question counts if any one of its choice items has an entry, and the loop
        /// stops at the first hit.
        /// </summary>
        void CheckIfTheQuestionIsAlreadyAnswered()
        {
            if (Question.QuestionType == QuestionType.MULTI_SELECT)
            {
                foreach (ChoiceItem choiceItem in Question.MultipleChoiceList.Items)
                {
                    if (Form.Assessment.Me(choiceItem.q.Id) != null)
                    {
                        UserHasInteractedWithTheQuestion = true;
                        break;
                    }
                }
            }
            else
            {
                if (Form.Assessment.Me(Question.Id) != null)
                {
                    UserHasInteractedWithTheQuestion = true;
                }
            }
        }
    }
}
