/*
 * Collects a phone number in a text entry, with an N/A button that sets the entry to "N/A" and
 * saves at once. IsValid and ShowNecessaryWarning apply the same checks in the same order. A
 * non-mandatory "N/A" passes; otherwise the text must pass Validation.IsValidPhone and GetMessage
 * must return an empty string. SaveEntry writes the entry text under the question id.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.Resources;
using ZalriNor.ViewModels.Question;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexPhoneQuestionView
    {
        public PelvomexPhoneQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The question is invalid before any interaction. A mandatory question given "N/A" falls
        /// through to the phone format check.
        /// </summary>
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
                return false;

            if (!ViewModel.Question.Options.Mandatory && Entry.Text == "N/A")
                return true;

            if (!Validation.IsValidPhone(Entry.Text))
                return false;

            return GetMessage(Entry.Text).Equals("");
        }

        /// <summary>
        /// Unlike IsValid this skips the interaction check. It shows at most one warning, with the
        /// phone format message taking precedence over GetMessage's text.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && Entry.Text == "N/A")
            {
                return;
            }

            if (!Validation.IsValidPhone(Entry.Text))
            {
                ShowWarning(SharedMessages.PleaseEnterValidPhone);
                return;
            }

            var message = GetMessage(Entry.Text);
            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        protected override void SaveEntry()
        {
            App.RealmWrite(() =>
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

        /// <summary>
        /// Sets the interaction flag so that IsValid can pass for a non-mandatory question, then
        /// saves right away.
        /// </summary>
        void NaButton_Tapped(System.Object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";
            TrySaveAnswer(true);
        }

        /// <summary>
        /// Clears only the entry text before the base call; nothing is written to the assessment
        /// here.
        /// </summary>
        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }
    }
}
