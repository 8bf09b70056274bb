/*
 * Zip code question built on the base question view. IsValid fails until the user has interacted.
 * It accepts "N/A" when the question is optional; otherwise it requires Validation.IsValidZip to
 * pass and GetMessage to return an empty string. ShowNecessaryWarning repeats those checks to
 * choose the warning text. Answers are written inside App.RealmWrite by passing the question id
 * and the entry text to Assessment.UM.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class PelvomexZipCodeQuestionView : PelvomexBaseQuestionView {
		public PelvomexZipCodeQuestionView(PelvomexQuestionViewViewModel vm) : base(vm) {
			InitializeComponent();
		}
		
		public override bool IsValid() {
			if (!ViewModel.UserHasInteractedWithTheQuestion) {
				return false;
			}
				
			// The ordinal comparison is case sensitive, so "n/a" does not count as N/A and goes on
			// to zip validation.
			if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0)
			{
				return true;
			}
			
			if (!Validation.IsValidZip(Entry.Text)) {
				return false;
			}    
			// An empty message means no further problem, and the same call supplies the warning
			// text below.
			return GetMessage(Entry.Text).Equals("");
		}

		public override void ShowNecessaryWarning() {
			// Unlike IsValid, this does not check whether the user has interacted.
			if (!ViewModel.Question.Options.Mandatory && string.CompareOrdinal(Entry.Text, "N/A") == 0) {
				return;
			}
			
			if (!Validation.IsValidZip(Entry.Text)) {
				ShowWarning("Please enter a valid zip");
				return;
			} 
			var message = GetMessage(Entry.Text);
			if (!message.Equals(""))
				ShowWarning(message);
		}

		protected override void SaveEntry() {
			App.RealmWrite(() => ViewModel.Form.Assessment.UM(ViewModel.Question.Id, Entry.Text));
		}

		public override void FillRandom(string randomAnswer) {
			// The text is set and saved before the base implementation runs.
			Entry.Text = randomAnswer;
			SaveEntry();
			base.FillRandom(randomAnswer);
		}

		// Private functions
		private void ShowWarning(string message) {
			BorderContentView.BackgroundColor = UI.DestructionColor;
			WarningLabel.Text = message;
			WarningLabel.IsVisible = true;
		}

		protected override void ClearWarning() {
			BorderContentView.BackgroundColor = Xamarin.Forms.Color.White;
			WarningLabel.IsVisible = false;
		}

		protected override bool IsWarningVisible() {
			return WarningLabel.IsVisible;
		}

		public override void Focus() {
			Entry.Focus();
		}

		private void NaButton_Tapped(object sender, EventArgs e)
		{
			// Marks the question as interacted with, so IsValid can pass for an optional question
			// once the text is "N/A".
			ViewModel.UserHasInteractedWithTheQuestion = true;
			Entry.Text = "N/A";
			TrySaveAnswer(true);
		}
		
		public override void ResetVisualState()
		{
			// Text is cleared before the base reset runs.
			Entry.Text = "";
			base.ResetVisualState();
		}
	}
}
