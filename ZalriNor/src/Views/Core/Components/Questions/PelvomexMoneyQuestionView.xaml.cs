/*
 * Handles a free-text money answer held in Entry, which SaveEntry stores as-is through UM. The
 * answer counts as valid once the user has interacted and the text either parses as a double and
 * gets an empty GetMessage result, or is "N/A" on a non-mandatory question. The N/A button sets
 * that text and calls TrySaveAnswer.
 */
using System;

using Pelvomex.Shared;

using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;

using SkiaSharp;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexMoneyQuestionView : PelvomexBaseQuestionView
    {

        public PelvomexMoneyQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: interaction, optional N/A, number parse, then GetMessage. For
        /// example, "12.50" reaches GetMessage, while "abc", or "N/A" on a mandatory question,
        /// fails the parse.
        /// </summary>
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return true;
            }
            if (!Double.TryParse(Entry.Text, out _))
            {
                return false;
            }
            string message = GetMessage(Entry.Text);
            return (message.Equals(""));
        }

        /// <summary>
        /// Follows the same order as IsValid but skips the interaction check, so an untouched empty
        /// Entry still gets the invalid-entry warning.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return;
            }
            if (!Double.TryParse(Entry.Text, out _))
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

        /// <summary>
        /// Stores Entry.Text unparsed, so "N/A" and text that fails validation are saved too.
        /// </summary>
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
            return (WarningLabel.IsVisible);
        }
        /// <summary>
        /// Focuses the entry directly; base.Focus is not called.
        /// </summary>
        public override void Focus()
        {
            Entry.Focus();
        }

        /// <summary>
        /// Marks the question as interacted so IsValid can pass, then stores "N/A" through the
        /// normal save path.
        /// </summary>
        private void NaButton_Tapped(object sender, EventArgs e)
        {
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
