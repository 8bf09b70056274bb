/*
 * Number question on a plain Entry whose text is both what IsValid checks and what SaveEntry
 * stores, including the literal "N/A" that the N/A button types in. Validation needs a
 * double.TryParse success and an empty handler message, unless the question is non-mandatory and
 * the text is "N/A".
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexDoubleQuestionView : PelvomexBaseQuestionView
    {
        public PelvomexDoubleQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
                return false;

            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return true;
            }

            // For example, "12.5" parses and goes on to the handler, while "abc" or an empty entry
            // fails here.
            if (!double.TryParse(Entry.Text, out var result))
                return false;

            return GetMessage(Entry.Text).Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return;
            }

            if (!double.TryParse(Entry.Text, out var result))
            {
                ShowWarning("Please enter a valid entry");

                return;
            }

            var message = GetMessage(Entry.Text);

            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        /// <summary>
        /// Stores the entry's raw text, not the parsed number.
        /// </summary>
        protected override void SaveEntry()
        {
            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, Entry.Text);
            });


        }

        /// <summary>
        /// Writes and stores the given text without validating it first.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            Entry.Text = randomAnswer;
            SaveEntry();

            base.FillRandom(randomAnswer);
        }

        void ShowWarning(string message)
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
        /// On a non-mandatory question, TrySaveAnswer accepts and stores "N/A". On a mandatory one
        /// the parse fails, "Please enter a valid entry" is shown and nothing is saved.
        /// </summary>
        void NaButton_Tapped(object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";

            TrySaveAnswer();
        }
        /// <summary>
        /// Empties the text first, so a previous answer or "N/A" is gone when the flags and warning
        /// are reset.
        /// </summary>
        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }

    }
}
