/*
 * A year question typed into an Entry, with an N/A button for optional questions. IsValid and
 * ShowNecessaryWarning run the same checks in the same order: N/A on an optional question, then an
 * integer parse and range test, then GetMessage. SaveEntry passes the entry text unchanged to
 * Assessment.UM inside RealmWrite. The Entry starts empty rather than restored from the
 * assessment.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexYearQuestionView : PelvomexBaseQuestionView
    {

        public PelvomexYearQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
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
                // The comparison is ordinal and case-sensitive, so only the exact text N/A skips
                // the year checks, and only on an optional question.
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return true;
                }
            }
            // Accepted years run from 1000 to 2999 inclusive. 999 and 3000 fail, as does text that
            // int.TryParse rejects, such as 19a0 or 1999.5.
            if (int.TryParse(Entry.Text, out int year))
            {
                if ((year < 1000) || (year >= 3000))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Even after the range test passes, any non-empty GetMessage result still makes the
            // year invalid.
            return GetMessage(Entry.Text).Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    return;
                }
            }
            // Parse failures and out-of-range values show the same hard-coded message, so the
            // warning does not say which rule failed.
            if (int.TryParse(Entry.Text, out int year))
            {
                if ((year < 1000) || (year >= 3000))
                {
                    ShowWarning("Please enter a valid entry");
                    return;
                }
            }
            else
            {
                ShowWarning("Please enter a valid entry");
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
            // The flag is set before the text and TrySaveAnswer, so IsValid does not stop at its
            // first check for the N/A answer.
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";
            TrySaveAnswer(true);
        }

        public override void ResetVisualState()
        {
            // Only the text is cleared here; the rest of the reset is left to
            // base.ResetVisualState.
            Entry.Text = "";
            base.ResetVisualState();
        }
    }
}
