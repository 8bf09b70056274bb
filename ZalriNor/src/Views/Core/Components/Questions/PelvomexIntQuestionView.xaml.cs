/*
 * Takes a whole-number answer in a single text entry, prefilled from the stored value, and saves
 * the raw text as the answer. To be valid, the question must have been touched, and the text must
 * be either the literal "N/A" for an optional question or an int that passes the question-specific
 * GetMessage check.
 */
using ZalriNor.Data;
using ZalriNor.ViewModels.Question;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ZalriNor.Constants.UI;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexIntQuestionView : PelvomexBaseQuestionView
    {   

        public PelvomexIntQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();

            // A missing stored value shows as an empty box.
            Entry.Text = vm.Form.Assessment.MeVa(vm.Question.Id, "");
        }
        
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion) return false;

            // N/A lives in the entry text here, so the check reads Entry.Text rather than the
            // stored value.
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0) return true;

            // Any int passes this step, including negatives; range limits come only from
            // GetMessage. For example, "12" goes on to GetMessage, while "12.5" fails here.
            if (!int.TryParse(Entry.Text, out int _)) return false;

            // Question Specific Validation
            string msg = GetMessage(Entry.Text);
            return msg.Equals("");
        }

        public override void ShowNecessaryWarning()
        {
            // Unlike IsValid, this does not check interaction, so an untouched empty box gets the
            // invalid-entry prompt.
            if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0) return;

            if (!int.TryParse(Entry.Text, out _))
            {
                ShowWarning("Please enter a valid entry");
                return;
            }

            string msg = GetMessage(Entry.Text);
            if (!msg.Equals("")) ShowWarning(msg);
        }

        protected override void SaveEntry()
        {
            // Text is stored as typed, without parsing, so "N/A" is saved the same way as a
            // number.
            Data.Utils.App.RealmWrite(() => { ViewModel.Form.Assessment.UM(ViewModel.Question.Id, Entry.Text); });
        }

        public override void FillRandom(string randomAnswer)
        {
            Entry.Text = randomAnswer;
            SaveEntry();
            base.FillRandom(randomAnswer);
        }

        void ShowWarning(string message)
        {
            BorderContentView.BackgroundColor = DestructionColor;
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

        void NaButton_Tapped(System.Object sender, System.EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            // Writing "N/A" into the entry is how this view records N/A, so it goes through the
            // same text path as a number.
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
