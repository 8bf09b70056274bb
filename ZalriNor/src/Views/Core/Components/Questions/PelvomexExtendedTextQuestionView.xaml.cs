/*
 * Free-text question on an Entry that is filled from the stored answer at construction. Any
 * non-empty text is passed on to the handler, and a non-mandatory question also accepts the
 * literal "N/A" that the N/A button types in. Focus and unfocus arrive as XAML event handlers that
 * forward to the base commands. As a result, the interaction flag and the one-shot unfocus skip
 * behave as in the other question views.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using Xamarin.Forms;
using ZalriNor.Resources;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexExtendedTextQuestionView : PelvomexBaseQuestionView
    {
        public PelvomexExtendedTextQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            // Loads the stored answer for this question's id, so an earlier answer reappears.
            Entry.Text = vm.Form.Assessment.MeVa(vm.Question.Id, "");
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
                return false;

            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return true;
            }

            // Only null or empty text fails here; whitespace goes on to the handler.
            if (string.IsNullOrEmpty(Entry.Text))
                return false;

            return GetMessage(Entry.Text).Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
            {
                return;
            }

            if (string.IsNullOrEmpty(Entry.Text))
            {
                ShowWarning(SharedMessages.PleaseEnter);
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
        /// On a mandatory question "N/A" is not empty, so GetMessage alone decides whether it is
        /// accepted.
        /// </summary>
        void NaButton_Tapped(object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            Entry.Text = "N/A";

            TrySaveAnswer();
        }

        /// <summary>
        /// The new modifier hides the inherited command property of the same name, so base. is
        /// needed to reach and execute the command.
        /// </summary>
        new void Entry_Focused(object sender, FocusEventArgs e)
        {
            base.Entry_Focused.Execute(sender);
        }

        /// <summary>
        /// Forwarding keeps the DisableUnfocusedEventOnce check, so an unfocus right after the
        /// return, down, done or up commands does not save a second time.
        /// </summary>
        new void Entry_Unfocused(object sender, FocusEventArgs e)
        {
            base.Entry_Unfocused.Execute(sender);
        }
        public override void ResetVisualState()
        {
            Entry.Text = "";
            base.ResetVisualState();
        }

    }
}
