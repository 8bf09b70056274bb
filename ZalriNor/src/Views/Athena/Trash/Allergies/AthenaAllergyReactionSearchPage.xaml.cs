/*
 * Lists allergy reactions, and when one is chosen, pushes an edit page for it that reports back
 * through the same reactionUpdated callback; Close dismisses the modal.
 */
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.Trash.Allergies
{
    [Obsolete]
    public partial class AthenaAllergyReactionSearchPage : ContentPage
    {
        public AthenaAllergyReactionSearchPage(AthenaApiData apiData, Action<AthenaAllergyReaction> reactionUpdated)
        {
            InitializeComponent();
            activitySpinner.IsVisible = true;
            ReactionsListView.ItemSelected += (_, e) =>
            {
                if (e.SelectedItem != null)
                {
                    Navigation.PushAsync(new AthenaAllergyReactionEditPage(apiData, new AthenaAllergyReactionViewModel(e.SelectedItem as AthenaAllergyReaction), reactionUpdated));
                    // Clearing the selection lets the same reaction be chosen again; doing so
                    // raises ItemSelected again with null, which the null check above ignores.
                    ReactionsListView.SelectedItem = null;
                }
            };

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Close",
                Command = new Command((obj) =>
                {
                    Navigation.PopModalAsync();
                })
            });
        }
    }
}
