/*
 * Edits one allergy reaction bound as the page's BindingContext. The Save toolbar item will not
 * continue until a severity is set; it then returns the reaction through the callback and closes
 * the modal.
 */
using ZalriNor.Data;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.Trash.Allergies
{
    [Obsolete]
    public partial class AthenaAllergyReactionEditPage : ContentPage
    {
        /// <summary>
        /// Reads the view model back from BindingContext on each access, so it yields null if the
        /// context is replaced with another type.
        /// </summary>
        private AthenaAllergyReactionViewModel ReactionViewModel => BindingContext as AthenaAllergyReactionViewModel;
        AthenaApiData ApiData;

        public AthenaAllergyReactionEditPage(AthenaApiData apiData, AthenaAllergyReactionViewModel reactionViewModel, Action<AthenaAllergyReaction> reactionUpdated)
        {
            InitializeComponent();

            ApiData = apiData;
            BindingContext = reactionViewModel;

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Save",
                Command = new Command((obj) =>
                {
                    if (string.IsNullOrEmpty(ReactionViewModel.Reaction.Severity))
                    {
                        DisplayAlert(null, "Please select severity", "OK");
                    }
                    else {
                        reactionUpdated.Invoke(ReactionViewModel.Reaction);
                        Navigation.PopModalAsync();
                    }
                })
            });
        }
    }
}
