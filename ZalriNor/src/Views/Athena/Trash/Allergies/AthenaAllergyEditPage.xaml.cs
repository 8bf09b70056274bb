/*
 * Edits one allergy on a modal page. The Save toolbar item passes the bound view model's allergy
 * to the caller's callback and closes the page; Cancel closes it without calling back. Switch
 * toggles and reaction deletions change the bound allergy directly, so Cancel does not undo them.
 * The note and onset date are entered through question popups. Adding, editing and deleting
 * reactions all end in ReactionUpdated, which rebuilds the reaction list from the allergy's
 * Reactions collection.
 */
using System;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;
using ZalriNor.Models.Question;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.Trash.Allergies
{
	public partial class AthenaAllergyEditPage : ContentPage
  {
    private readonly AthenaApiData ApiData;
    
    /// <summary>
    /// Reads the constructor's view model back from BindingContext, so it is null if BindingContext
    /// is later replaced with another type.
    /// </summary>
    private AthenaAllergyViewModel AllergyViewModel => BindingContext as AthenaAllergyViewModel;
    
    
    
    public AthenaAllergyEditPage(AthenaApiData apiData, AthenaAllergyViewModel allergyViewModel, Action<AthenaAllergy> allergyUpdated)
    {
      InitializeComponent();
      
      ApiData = apiData;
      BindingContext = allergyViewModel;

      ToolbarItems.Add(new ToolbarItem()
      {
        Text = "Cancel",
        Command = new Command(() => { Navigation.PopModalAsync(); })
      });

      ToolbarItems.Add(new ToolbarItem()
      {
        Text = "Save",
        Command = new Command(() =>
        {
          allergyUpdated(AllergyViewModel.Allergy);
          Navigation.PopModalAsync();
        })
      });
      
      AllergyOnsetDateLabel.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(OnsetDateLabelClicked) });
      AllergyNoteLabel.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(NoteLabelClicked) });

      AddReactionLabel.GestureRecognizers.Add(new TapGestureRecognizer {Command = new Command(AddReactionLabelClicked)});
      ReactionsListView.ItemSelected += OnReactionSelected;

      // The switch is set before Toggled is subscribed at the end of the constructor, so showing
      // the saved state does not stamp new activation dates. An empty or null DeactivateDate means
      // the allergy is active.
      if (string.IsNullOrEmpty(AllergyViewModel.Allergy.DeactivateDate))
      {
        ActiveSwitch.IsToggled = true;
      }
      else
      {
        ActiveSwitch.IsToggled = false;
      }

      ActiveSwitch.Toggled += ActiveSwitch_Toggled;
      // Called with null only to fill the reaction list from the existing reactions.
      ReactionUpdated(null);
    }

    private void ActiveSwitch_Toggled(object sender, ToggledEventArgs e)
    {
      // Turning the switch on records today as the reactivation date and clears deactivation;
      // turning it off does the reverse, so only one of the two dates is set at a time.
      if(e.Value)
      {
        AllergyViewModel.Allergy.ReactivateDate = DateTime.Now.ToAthenaDateString();
        AllergyViewModel.Allergy.DeactivateDate = null;
        ActiveSwitch.IsToggled = true;
      }
      else
      {
        AllergyViewModel.Allergy.ReactivateDate = null;
        AllergyViewModel.Allergy.DeactivateDate = DateTime.Now.ToAthenaDateString();
        ActiveSwitch.IsToggled = false;
      }
      
    }

    private void AddReactionLabelClicked()
    {
      // The search page reports its chosen reaction through ReactionUpdated.
      Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaAllergyReactionSearchPage(ApiData, ReactionUpdated)));
    }

    private void NoteLabelClicked()
    {
      var note = new PelvomexQuestion("NOTE", QuestionType.TEXT).AddText(Constants.LANG.EN, "Please enter note");

      var assessment = new Assessment().UM("NOTE", AllergyViewModel.Allergy.Note);

      Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions{ Question = note, Assessment = assessment, Callback = (q, ans) =>
      {
        // The answer is applied on the main thread after the popup is removed.
        Device.BeginInvokeOnMainThread(async () =>
        {
          await Navigation.PopPopupAsync();
          AllergyViewModel.SetNote(ans);
        });
      }
      }), true);
    }

    private void OnsetDateLabelClicked()
    {
      var date = new PelvomexQuestion("DATE", QuestionType.DATE).AddText(Constants.LANG.EN, "Please enter date");

      var assessment = new Assessment().UM("DATE", AllergyViewModel.Allergy.OnsetDate);

      Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions{ Question = date, Assessment = assessment, Callback = (q, ans) =>
        {
          Device.BeginInvokeOnMainThread(async () =>
          {
            await Navigation.PopPopupAsync();
            // DateTime.Parse throws if the popup answer is not a parsable date; the result is
            // stored in Athena date format.
            var dt = DateTime.Parse(ans);
            AllergyViewModel.SetOnsetDate(dt.ToAthenaDateString());
          });
        }
        }), true);
    }

    public async void OnReactionDelete(object sender, EventArgs e)
    {
      if(await DisplayAlert(null, "Delete this reaction?", "Yes", "Cancel"))
      {
        // The context action's CommandParameter must be an AthenaAllergyReactionViewModel, or this
        // cast throws.
        var vm = (AthenaAllergyReactionViewModel)((MenuItem)sender).CommandParameter;
        AllergyViewModel.Allergy.Reactions.Remove(vm.Reaction);
        ReactionUpdated(null);
      }
    }
    
    private void OnReactionSelected(object sender, SelectedItemChangedEventArgs e)
    {
      if (e.SelectedItem != null)
      {
        Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaAllergyReactionEditPage(ApiData, e.SelectedItem as AthenaAllergyReactionViewModel, ReactionUpdated)));
        // Clearing the selection lets the same row be tapped again; the null selection this raises
        // is ignored by the check above.
        ReactionsListView.SelectedItem = null;
      }
    }

    private void ReactionUpdated(AthenaAllergyReaction reaction)
    {
      if(reaction != null)
      {
        // A reaction whose ReactionId is already present is not added a second time, so returning
        // from editing an existing reaction does not duplicate it.
        if(AllergyViewModel.Allergy.Reactions.FirstOrDefault(rr => rr.ReactionId == reaction.ReactionId) == null)
        {
          AllergyViewModel.Allergy.Reactions.Add(reaction);
        }
      }
      
      // Setting the source to null first makes the ListView drop its old rows before the new
      // view-model list is bound.
      ReactionsListView.ItemsSource = null;
      ReactionsListView.ItemsSource = AthenaAllergyReactionViewModel.GetViewModelList(AllergyViewModel.Allergy.Reactions);
    }
	}
}
