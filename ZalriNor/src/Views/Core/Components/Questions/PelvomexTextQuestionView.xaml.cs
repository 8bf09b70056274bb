/*
 * A free-text form question with an N/A button for optional questions. The constructor fills the
 * Entry from the assessment's stored value for the question. IsValid and ShowNecessaryWarning
 * share one order of checks: N/A on an optional question, then empty text, then GetMessage.
 * SaveEntry passes the entry text unchanged to Assessment.UM inside RealmWrite.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Resources;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core.Components;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexTextQuestionView : PelvomexBaseQuestionView
    {

        public PelvomexTextQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            // The interaction flag is left as the view model has it, so a restored answer alone
            // does not make IsValid pass.
            Entry.Text = vm.Form.Assessment.MeVa(vm.Question.Id);
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (!ViewModel.Question.Options.Mandatory)
            {
                if (string.CompareOrdinal(Entry.Text, "N/A") == 0)
                {
                    // Only the exact, case-sensitive text N/A is accepted, and only when the
                    // question is not mandatory.
                    return true;
                }
            }
            // Only null or empty is rejected here; whitespace such as a single space goes on to
            // GetMessage.
            if (string.IsNullOrEmpty(Entry.Text))
            {
                return false;
            }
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
            if (string.IsNullOrEmpty(Entry.Text))
            {
                // This case shows the shared PleaseEnter text, while other failures show whatever
                // GetMessage returns.
                ShowWarning(SharedMessages.PleaseEnter);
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
            ViewModel.UserHasInteractedWithTheQuestion = true;
            // The text is set after the flag and before TrySaveAnswer, so any SaveEntry reached
            // from there passes N/A to UM.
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
