/*
 * Email question on a plain Entry. IsValid requires Validation.IsValidEmail and an empty handler
 * message, except that a non-mandatory question whose text is "N/A" passes at once. The entry text
 * is stored as typed, so the N/A button's "N/A" is saved verbatim on non-mandatory questions.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using ZalriNor.Resources;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexEmailQuestionView : PelvomexBaseQuestionView
    {
        public PelvomexEmailQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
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

            // The format check runs before the handler, so the handler is consulted only for text
            // that Validation.IsValidEmail accepts.
            if (!Validation.IsValidEmail(Entry.Text))
                return false;

            return GetMessage(Entry.Text).Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return;
            }

            if (!Validation.IsValidEmail(Entry.Text))
            {
                // A format failure shows the shared email message without asking the handler.
                ShowWarning(SharedMessages.PleaseEnterValidEmail);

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

        /// <summary>
        /// Writes and saves the given text with no format check, then marks the question as
        /// interacted with.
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
        /// On a mandatory question "N/A" fails the email check, so the shared email warning appears
        /// and nothing is saved.
        /// </summary>
        void NaButton_Tapped(object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";

            TrySaveAnswer();
        }
        /// <summary>
        /// Text is emptied before the base clears the flags and the warning.
        /// </summary>
        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }

    }
}
