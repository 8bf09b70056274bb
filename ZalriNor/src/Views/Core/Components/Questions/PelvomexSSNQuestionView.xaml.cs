/*
 * A form question for an SSN typed into an Entry, with an N/A button for optional questions.
 * IsValid and ShowNecessaryWarning apply the same checks in the same order: N/A on an optional
 * question, then Validation.IsValidSSN, then GetMessage. Because of that shared order, the warning
 * shown matches the first check that fails. SaveEntry passes the raw entry text to Assessment.UM
 * inside RealmWrite, and the Entry starts empty rather than restored from the assessment.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Resources;
using ZalriNor.ViewModels.Question;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexSSNQuestionView : PelvomexBaseQuestionView
    {

        public PelvomexSSNQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (!ViewModel.Question.Options.Mandatory)
            {
                // The comparison is ordinal and case-sensitive, so only the exact text N/A passes.
                // On a mandatory question, N/A falls through to the SSN check instead.
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return true;
                }
            }
            if (!Validation.IsValidSSN(Entry.Text))
            {
                return false;
            }
            // An empty string from GetMessage means no further message applies; any other text
            // makes the answer invalid.
            return GetMessage(Entry.Text).Equals("");
        }

        /// <summary>
        /// Unlike IsValid, this does not check the interaction flag, and it never hides a warning
        /// already shown; only ClearWarning does that.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return;
                }
            }
            if (!Validation.IsValidSSN(Entry.Text))
            {
                ShowWarning(SharedMessages.PleaseEnterValidSSN);
                return;
            }
            string message = GetMessage(Entry.Text);
            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        protected override void SaveEntry()
        {
            Data.Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, Entry.Text);
            });
        }

        public override void FillRandom(string randomAnswer)
        {
            Entry.Text = randomAnswer;
            SaveEntry();
            base.FillRandom(randomAnswer);
        }

        private void ShowWarning(string message)
        {
            BorderContentView.BackgroundColor = UI.DestructionColor;
            WarningLabel.Text = message;
            WarningLabel.IsVisible = true;
        }

        protected override void ClearWarning()
        {
            BorderContentView.BackgroundColor = Color.White;
            WarningLabel.IsVisible = false;
        }

        protected override bool IsWarningVisible()
        {
            return WarningLabel.IsVisible;
        }

        public override void Focus()
        {
            Entry.Focus();
        }

        private void NaButton_Tapped(object sender, EventArgs e)
        {
            // The flag is set before the text and before TrySaveAnswer, so IsValid does not stop
            // at its first check for the N/A answer.
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";
            TrySaveAnswer(true);
        }

        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }
    }
}
