/*
 * Edits the severity of one allergy reaction. The page binds to the reaction view model, builds a
 * vertical-list severity question from the section's severity dropdown values, and shows it in a
 * popup whose answer sets the view model's severity. Save and delete report back through callbacks
 * supplied by the opening page: save passes the view model to the update callback and closes this
 * page, while delete leaves closing to the delete callback.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Allergy
{
    public partial class AthenaAllergyReactionEditPageBELVOLIO : ContentPage
    {
        private readonly Action<AthenaAllergyReactionViewModelBELVOLIO> ReactionUpdated;
        private readonly Action<AthenaAllergyReactionViewModelBELVOLIO> DeleteReactionCallback;
        /// <summary>
        /// Built once in the constructor and reused each time the severity popup opens.
        /// </summary>
        private PelvomexQuestion SeverityQuestion;

        private AthenaAllergyReactionViewModelBELVOLIO ReactionViewModel => BindingContext as AthenaAllergyReactionViewModelBELVOLIO;

        public AthenaAllergyReactionEditPageBELVOLIO(AthenaAllergyReactionViewModelBELVOLIO reactionViewModel, Action<AthenaAllergyReactionViewModelBELVOLIO> reactionUpdated, Action<AthenaAllergyReactionViewModelBELVOLIO> deleteReactionCallback)
        {
            InitializeComponent();
            BindingContext = reactionViewModel;
            ReactionUpdated = reactionUpdated;
            DeleteReactionCallback = deleteReactionCallback;

            PrepareSeverityQuestion();

            EventLogger.LogEvent(GetType().Name ?? "");
        }

        private async void DeleteButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " DeleteButtonClick");

            var deleteConfirm = await DisplayAlert(null, "Are you sure you want to delete?", "Yes", "Cancel");

            if (deleteConfirm)
            {
                // No navigation happens here; the delete callback has to remove this page from the
                // modal stack.
                DeleteReactionCallback(ReactionViewModel);
            }
        }

        private void PrepareSeverityQuestion()
        {
            var answers = new AnswerValueList(QuestionType.LIST_VERTICAL);
            // Each dropdown entry becomes one answer whose value is its Id and whose English text
            // is its Description, kept in dropdown order.
            var severities = ReactionViewModel.CurrentSection.Fielddata.Severityid.Dropdownvalues;

            foreach (var s in severities)
            {
                answers.Add(new ValuePair(s.Id).AddText(LANG.EN, s.Description));
            }

            SeverityQuestion = new PelvomexQuestion("SEVERITY", answers).AddText(LANG.EN, "Please select");
        }

        public void CancelButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CancelButtonClick");
            Navigation.PopModalAsync();
        }

        public void SaveButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " SaveButtonClick");
            // A SeverityId of -1 is treated as no selection and blocks saving.
            if (ReactionViewModel.SeverityId == -1)
            {
                DisplayAlert(null, "Please select the severity", "OK");
                return;
            }

            ReactionUpdated(ReactionViewModel);
            Navigation.PopModalAsync();
        }

        public void ReactionSeverityLabelClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " ReactionSeverityLabelClick");
            Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions { Question = SeverityQuestion, Callback = OnResult }));
        }

        private void OnResult(PelvomexQuestion _, string ans)
        {
            // The popup is closed first, then the answer is applied on the main thread. ans goes
            // through int.Parse, so it must be the numeric text of a severity id.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PopPopupAsync();
                var severityViewModel = int.Parse(ans);
                ReactionViewModel.SetSeverity(severityViewModel);
            });
        }
    }
}
