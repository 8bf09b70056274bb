/*
 * Edits one allergy answer. The page binds to the allergy view model, loads its onset and
 * deactivate date strings into two date pickers, and lets the user mark the allergy active or
 * historical and manage its reactions. Reactions live on the bound question as two parallel lists,
 * reaction ids and severity ids. Every add, change or delete here edits both lists at the same
 * index and then rebuilds ReactionListItemsSource from the question. Child reaction pages receive
 * ReactionUpdated and DeleteReactionCallback as callbacks, so their edits land in these lists.
 * Saving writes the picker dates back as strings and hands the view model to the caller's
 * callback.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Allergy
{
    public partial class AthenaAllergyEditPageBELVOLIO : ContentPage
    {
        /// <summary>
        /// Receives the edited view model after a successful save; this page does not close itself
        /// after invoking it.
        /// </summary>
        private readonly Action<AthenaAllergyViewModelBELVOLIO> _allergyUpdated;

        /// <summary>
        /// Typed view of BindingContext that every handler reads and writes the allergy through;
        /// the as-cast gives null if the binding context holds another type.
        /// </summary>
        private AthenaAllergyViewModelBELVOLIO AllergyViewModel => BindingContext as AthenaAllergyViewModelBELVOLIO;

        public AthenaAllergyEditPageBELVOLIO(AthenaAllergyViewModelBELVOLIO allergyViewModel, AthenaBELVOLIOAllergySection currentSection, Action<AthenaAllergyViewModelBELVOLIO> allergyUpdated)
        {
            InitializeComponent();
            BindingContext = allergyViewModel;
            _allergyUpdated = allergyUpdated;

            // An empty or unparsable date string leaves the picker unset rather than failing.
            if (DateTime.TryParse(AllergyViewModel.Question.Onsetdate, out var validDate))
            {
                OnsetDate.DateTime = validDate;
            }

            if (DateTime.TryParse(AllergyViewModel.Question.Deactivatedate, out var validDeactivateDate))
            {
                DeactivateDate.DateTime = validDeactivateDate;
            }

            // Status follows the dates: no deactivate date, with or without an onset date, means
            // active, and both dates mean historical. If only a deactivate date parses, neither
            // branch runs and the buttons keep their markup styling.
            if ((!OnsetDate.DateTime.HasValue && !DeactivateDate.DateTime.HasValue) || (OnsetDate.DateTime.HasValue && !DeactivateDate.DateTime.HasValue))
            {
                SetActive();
            }
            else if (OnsetDate.DateTime.HasValue && DeactivateDate.DateTime.HasValue)
            {
                SetHistorical();
            }

            // A question already in the section is an existing entry being edited, so Cancel is
            // hidden; otherwise it stays visible.
            if (currentSection.Questions.Contains(allergyViewModel.Question))
            {
                CancelButton.IsVisible = false;
            }

            // Passing null changes no lists and only builds the reaction list from the question's
            // current ids.
            ReactionUpdated(null);

            EventLogger.LogEvent(GetType().Name ?? "");
        }

        private void SaveButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " SaveButtonClick");

            // An onset date is required in both the active and the historical state.
            if (!OnsetDate.DateTime.HasValue)
            {
                DisplayAlert(null, "Please enter a valid date", "OK");
                return;
            }

            // The deactivate picker is visible only in the historical state, so a deactivate date
            // is demanded only there.
            if (DeactivateDate.IsVisible)
            {
                if (!DeactivateDate.DateTime.HasValue)
                {
                    DisplayAlert(null, "Please enter a valid date", "OK");
                    return;
                }
            }

            // Dates are stored as Athena-format strings, and an unset picker is stored as an empty
            // string. Since SetActive nulls the deactivate picker, an active allergy saves an
            // empty deactivate date.
            AllergyViewModel.Question.Onsetdate = OnsetDate.DateTime.HasValue ? OnsetDate.DateTime.Value.ToAthenaDateString() : "";
            AllergyViewModel.Question.Deactivatedate = DeactivateDate.DateTime.HasValue ? DeactivateDate.DateTime.Value.ToAthenaDateString() : "";

            _allergyUpdated.Invoke(AllergyViewModel);
        }

        private void SetActive()
        {
            ActiveButton.BackgroundColor = Color.FromHex("#488ccb");
            ((ActiveButton.Content as Label)).TextColor = Color.White;

            HistoricalButton.BackgroundColor = Color.White;
            ((HistoricalButton.Content as Label)).TextColor = Color.FromHex("#488ccb");

            DeactivateDateLabel.IsVisible = false;
            DeactivateDate.IsVisible = false;
            // Clearing the value means switching to active discards any deactivate date; switching
            // back to historical does not restore it.
            DeactivateDate.DateTime = null;
        }

        private void SetHistorical()
        {
            ActiveButton.BackgroundColor = Color.White;
            ((ActiveButton.Content as Label)).TextColor = Color.FromHex("#488ccb");

            HistoricalButton.BackgroundColor = Color.FromHex("#488ccb");
            ((HistoricalButton.Content as Label)).TextColor = Color.White;

            DeactivateDateLabel.IsVisible = true;
            DeactivateDate.IsVisible = true;
        }

        public void CancelButtonClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CancelButtonClick");
            Navigation.PopModalAsync();
        }

        private void AddReactionLabelClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " AddReactionLabelClick");
            // The search page gets the same two callbacks as the reaction edit page, so picking or
            // removing a reaction there updates this question's lists.
            Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaAllergyReactionSearchPageBELVOLIO(AllergyViewModel.CurrentSection, AllergyViewModel.Question, ReactionUpdated, DeleteReactionCallback)));
        }

        public async void OnReactionDelete(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " OnReactionDelete");

            var deleteConfirm = await DisplayAlert(null, "Delete this reaction?", "Yes", "Cancel");

            if (deleteConfirm)
            {
                // The context-action MenuItem carries the reaction view model as its
                // CommandParameter.
                var deleteReaction = (sender as MenuItem).CommandParameter as AthenaAllergyReactionViewModelBELVOLIO;

                // Reaction ids and severity ids are parallel lists matched by index. The entry at
                // this reaction's index is removed from both lists.
                var index = AllergyViewModel.Question.Allergyreactionid.IndexOf(deleteReaction.ReactionId);
                if (index != -1)
                {
                    AllergyViewModel.Question.Allergyreactionid.RemoveAt(index);
                    AllergyViewModel.Question.Severityid.RemoveAt(index);
                }

                // Rebuilds the list from the trimmed id lists so the removed row disappears.
                ReactionUpdated(null);
            }
        }

        private void OnReactionSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " OnReactionSelected");

            // Resetting SelectedItem below raises this event again with null, and this return ends
            // that second call.
            if (e.SelectedItem == null)
            {
                return;
            }

            // The selection is cleared after pushing the edit page so the same row can be tapped
            // again to reopen it.
            var currentAllergyReactionEdit = new AthenaAllergyReactionEditPageBELVOLIO(e.SelectedItem as AthenaAllergyReactionViewModelBELVOLIO, ReactionUpdated, DeleteReactionCallback);
            Navigation.PushModalAsync(new PelvomexNavigationPage(currentAllergyReactionEdit));

            (sender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// Upserts a reaction by id. Example: ids [5, 9] with severities [1, 2]; updating reaction
        /// 9 to severity 3 gives severities [1, 3], while adding reaction 7 with severity 2 gives
        /// ids [5, 9, 7] and severities [1, 3, 2]. A null reaction skips the edit and only
        /// refreshes the list.
        /// </summary>
        private void ReactionUpdated(AthenaAllergyReactionViewModelBELVOLIO reaction)
        {
            EventLogger.LogEvent(GetType().Name + " ReactionUpdated");

            if (reaction != null)
            {
                // Both lists are created on first use so a question with no reactions yet can take
                // its first one.
                AllergyViewModel.Question.Allergyreactionid ??= new List<int?>();
                AllergyViewModel.Question.Severityid ??= new List<int?>();

                var index = AllergyViewModel.Question.Allergyreactionid.IndexOf(reaction.ReactionId);

                if (index != -1)
                {
                    AllergyViewModel.Question.Severityid[index] = reaction.SeverityId;
                }
                else
                {
                    AllergyViewModel.Question.Allergyreactionid.Add(reaction.ReactionId);
                    AllergyViewModel.Question.Severityid.Add(reaction.SeverityId);
                }
            }

            AllergyViewModel.ReactionListItemsSource = AthenaAllergyReactionViewModelBELVOLIO.GetViewModelList(AllergyViewModel.CurrentSection, AllergyViewModel.Question);
        }

        /// <summary>
        /// Called by a child reaction page. Removes the reaction from both lists at the same index
        /// when found, refreshes the list even for a null or unknown reaction, then pops the
        /// topmost modal, which is the child page.
        /// </summary>
        public void DeleteReactionCallback(AthenaAllergyReactionViewModelBELVOLIO reaction)
        {
            EventLogger.LogEvent(GetType().Name + " DeleteReactionCallback");

            if (reaction != null)
            {
                // A null id list yields -1, so nothing is removed.
                var index = AllergyViewModel.Question.Allergyreactionid?.IndexOf(reaction.ReactionId) ?? -1;
                if (index != -1)
                {
                    AllergyViewModel.Question.Allergyreactionid.RemoveAt(index);
                    AllergyViewModel.Question.Severityid?.RemoveAt(index);
                }
            }

            AllergyViewModel.ReactionListItemsSource = AthenaAllergyReactionViewModelBELVOLIO.GetViewModelList(AllergyViewModel.CurrentSection, AllergyViewModel.Question);

            Navigation.PopModalAsync();
        }

        private void ActiveButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " ActiveButtonClicked");

            SetActive();
        }

        private void HistoricalButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " HistoricalButtonClicked");

            SetHistorical();
        }
    }
}
