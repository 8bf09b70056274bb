/*
 * Lists the allergy reactions from the section's dropdown values that the question does not
 * already hold. Picking one opens an edit page for it. The two callbacks are only handed on to
 * that edit page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.HealthHistoryForms.Allergy;
using ZalriNor.Views.Athena.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Allergy
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AthenaAllergyReactionSearchPageBELVOLIO : ContentPage
    {
        private readonly AthenaBELVOLIOAllergySection CurrentSection;
        private readonly AthenaBELVOLIOAllergySectionQuestion Question;
        private readonly Action<AthenaAllergyReactionViewModelBELVOLIO> ReactionUpdated;
        private readonly Action<AthenaAllergyReactionViewModelBELVOLIO> DeleteReactionCallback;
        public List<AthenaAllergyReaction> ReactionList { get; set; }

        public AthenaAllergyReactionSearchPageBELVOLIO(AthenaBELVOLIOAllergySection currentSection,
            AthenaBELVOLIOAllergySectionQuestion question, Action<AthenaAllergyReactionViewModelBELVOLIO> reactionUpdated, Action<AthenaAllergyReactionViewModelBELVOLIO> deleteReactionCallback)
        {
            CurrentSection = currentSection;
            Question = question;
            // ReactionList raises no change notification, so it is filled before
            // InitializeComponent and BindingContext set up the bindings.
            SetReactionList();
            InitializeComponent();
            BindingContext = this;
            ReactionUpdated = reactionUpdated;
            DeleteReactionCallback = deleteReactionCallback;
            EventLogger.LogEvent(GetType().Name);
        }

        public void CancelButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CancelButtonClick");
            Navigation.PopModalAsync();
        }

        private void SetReactionList()
        {
            // Each dropdown entry holds the id as text at index 0 and the name at index 1.
            // int.Parse throws if an id is not numeric. When the question's id list is null,
            // nothing is left out. For example, entries with ids 1, 2 and 3 against a question
            // holding [2] leave reactions 1 and 3.
            var reactions =
                CurrentSection.Fielddata.Allergyreactionid.Dropdownvalues.Where(r =>
                        Question.Allergyreactionid == null || !Question.Allergyreactionid.Contains(int.Parse(r[0])))
                    .Select(r => new AthenaAllergyReaction
                    {
                        ReactionId = int.Parse(r[0]),
                        ReactionName = r[1]
                    }).ToList();
            ReactionList = reactions;
        }

        public void ReactionsListViewItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " ReactionsListViewItemSelected");
            // Setting SelectedItem back to null below fires this handler again with a null item,
            // and this check skips that second call.
            if (e.SelectedItem != null)
            {
                // The new view model carries only the chosen reaction id, plus the section and
                // question for context.
                var viewModel = new AthenaAllergyReactionViewModelBELVOLIO(CurrentSection,
                    Question)
                    { ReactionId = (e.SelectedItem as AthenaAllergyReaction).ReactionId };
                Navigation.PushAsync(new AthenaAllergyReactionEditPageBELVOLIO(viewModel, ReactionUpdated,
                    DeleteReactionCallback));
                (sender as ListView).SelectedItem = null;
            }
        }
    }
}
