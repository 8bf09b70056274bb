/*
 * A survey step for viewing, searching and changing the user's preferred pharmacies through Athena
 * service calls. The constructor wires the name and city entries and the state combo box to the
 * shared TextChanged path, and StartSearch either reloads the saved pharmacies or queries the
 * pharmacy directory. Tapping a primary pharmacy opens an edit page that can call back into
 * DeletePreferredPharmacy. Tapping a secondary entry offers to make it primary, then stores its id
 * in the form's assessment. Every service callback is marshalled to the main thread before it
 * touches controls, and Next adds the form to the survey and hands the survey onward.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;

namespace ZalriNor.Views.Athena.PreferredPharmacy
{
  public partial class AthenaPreferredPharmacyPage: BaseSearchPage
  {
    /// <summary>
    /// Receives the survey once Next is pressed, after the form has been added to it.
    /// </summary>
    private readonly Action<PelvomexSurvey> _callback;
    /// <summary>
    /// Supplies the AthenaApiData passed to every service call on this page.
    /// </summary>
    private readonly PelvomexSurvey _survey;
    /// <summary>
    /// The form added to the survey on Next; its Assessment records the pharmacy marked primary.
    /// </summary>
    private readonly PelvomexForm _form;

    public AthenaPreferredPharmacyPage(PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> callback)
    {
      InitializeComponent();

      _survey = survey;
      _form = form;
      _callback = callback;

      NameEntry.TextChanged += TextChanged;
      CityEntry.TextChanged += TextChanged;

      PrimaryPharmacyListView.ItemSelected += PrimaryPharmacySelected;
      SecondaryPharmacyListView.ItemSelected += SecondaryPharmacySelected;

      ToolbarItems.Add(new ToolbarItem { Text = "Next", Command = new Command(NextButtonClicked) });

      comboBox.DataSource = AddressStates.StateList;
      comboBox.SelectedItem = AddressStates.StateList.FirstOrDefault(a => a.Abbreviation == "CO");
      // Subscribed after the default state is set, so assigning the initial value does not run the
      // handler.
      comboBox.SelectionChanged += ComboBox_SelectionChanged;
    }

    private void PrimaryPharmacySelected(object sender, SelectedItemChangedEventArgs e)
    {
      EventLogger.LogEvent($"{GetType().Name}.PrimaryPharmacySelected");
      if (e.SelectedItem != null)
      {
        var provider = e.SelectedItem as AthenaPreferredPharmacyViewModel;
        if (provider != null)
        {
          // The edit page is given this page's DeletePreferredPharmacy, so a deletion made there
          // runs the delete request and refresh here.
          Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaPreferredPharmacyEditPage(provider, DeletePreferredPharmacy)));
          // Clearing the selection lets the same row be tapped again; the ItemSelected this raises
          // carries a null item, which the check above ignores.
          PrimaryPharmacyListView.SelectedItem = null;
        }
      }
    }

    private void ComboBox_SelectionChanged(object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
    {
      EventLogger.LogEvent($"{GetType().Name}.ComboBox_SelectionChanged");
      // Reuses the text-change path with null arguments, so picking another state re-runs the
      // current search.
      TextChanged(null, null);
    }

    private void NextButtonClicked()
    {
      _survey.AddForm(_form, false);
      _callback(_survey);
    }

    private void SecondaryPharmacySelected(object sender, SelectedItemChangedEventArgs e)
    {
      EventLogger.LogEvent($"{GetType().Name}.SecondaryPharmacySelected");
      if (e.SelectedItem != null)
      {
        var anyProvider = e.SelectedItem;
        // The secondary list holds either directory search results or the saved non-default
        // pharmacies, depending on which call last filled it.
        if(anyProvider is AthenaClinicalProviderViewModel || anyProvider is AthenaPreferredPharmacyViewModel)
        {
        // Takes the id from a search result if it is one, otherwise from the saved pharmacy's
        // Clinicalproviderid.
        var clinicalProviderId = (e.SelectedItem as AthenaClinicalProviderViewModel)?.ClinicalProvider.ClinicalProviderId ?? (e.SelectedItem as AthenaPreferredPharmacyViewModel).Pharmacy.Clinicalproviderid;

        NameEntry.Unfocus();
        CityEntry.Unfocus();

        PelvomexDisplayAlert.Show(null, "Would you like to set this as your primary pharmacy?", null, "Mark Primary", true, (ok) =>
        {
          if (ok)
          {
            EventLogger.LogEvent($"{GetType().Name}.SecondaryPharmacySelected OK");

            ShowSpinner("Updating\npreferred pharmacy");
            AthenaServices.UpdatePreferredPharmacy(clinicalProviderId, _survey.AthenaApiData, (updatePreferredPharmacyResponse) =>
            {
              Device.BeginInvokeOnMainThread(() =>
              {
                HideSpinner();

                if (updatePreferredPharmacyResponse.Code == 200)
                {
                  // The new primary id is written into the assessment inside RealmWrite, and only
                  // after the server has confirmed the update.
                  Utils.App.RealmWrite(() =>
                  {
                    _form.Assessment.UM("ATHENAPREFERREDPHARMACY", clinicalProviderId);
                  });

                  // Refreshes the page so the new primary appears in the primary list.
                  ResetCallback();
                }
                else
                {
                  EventLogger.LogError($"{GetType().Name}.{nameof(SecondaryPharmacySelected)} {updatePreferredPharmacyResponse.Code}", updatePreferredPharmacyResponse);
                  DisplayAlert(null, $"There was a problem updating your information\n\nerrorcode: {updatePreferredPharmacyResponse.Code}", "OK");
                }
              });
            });
          }
          else
          {
            EventLogger.LogEvent($"{GetType().Name}.SecondaryPharmacySelected CANCEL");
          }
        });
        }

        // The selection is cleared whatever the item type and whether or not the user confirms.
        SecondaryPharmacyListView.SelectedItem = null;
      }
    }

    public void GetPreferredPharmacy()
    {
      EventLogger.LogEvent($"{GetType().Name}.GetPreferredPharmacy");
      ShowSpinner();

      // Hides every result section first, so a previous search or list is not shown while the
      // request is in flight.
      NoResultLabel.IsVisible = false;
      PrimaryPharmacyTitle.IsVisible = false;
      PrimaryPharmacyListView.IsVisible = false;
      SecondaryPharmacyTitle.IsVisible = false;
      SecondaryPharmacyListView.IsVisible = false;

      AthenaServices.GetPreferredPharmacy(_survey.AthenaApiData, (getPreferredPharmacyResponse) =>
      {
        Device.BeginInvokeOnMainThread(() =>
        {
          HideSpinner();
          if (getPreferredPharmacyResponse.Code == 200)
          {
            var pharmacies = AthenaPreferredPharmacyViewModel.FromJsonToList(getPreferredPharmacyResponse.ResponseString);

            if (pharmacies.Count > 0)
            {
              // ToList makes a separate list of the default pharmacies, so the removal below
              // leaves the full list intact for the secondary view.
              var pharmacy = pharmacies.Where(x => x.IsDefaultPharmacy == true).ToList();
              PrimaryPharmacyTitle.IsVisible = pharmacy.Count() > 0;
              PrimaryPharmacyListView.IsVisible = pharmacy.Count() > 0;
              PrimaryPharmacyListView.ItemsSource = pharmacy;

              if (pharmacy.Count() > 0)
              {
                // Only the first default pharmacy is removed, so the secondary list holds every
                // pharmacy except that one. The primary list's ItemsSource is a separate copy of
                // the default pharmacies, so this removal does not affect it.
                pharmacies.Remove(pharmacy.FirstOrDefault());
              }

              SecondaryPharmacyTitle.IsVisible = pharmacies.Count > 0;
              SecondaryPharmacyListView.IsVisible = pharmacies.Count > 0;
              SecondaryPharmacyListView.ItemsSource = pharmacies;

              BlankLayout.IsVisible = false;
            }
            else
            {
              BlankLayout.IsVisible = true;
            }
          }
          else if (getPreferredPharmacyResponse.Code == 404)
          {
            EventLogger.LogError($"{GetType().Name}.{nameof(GetPreferredPharmacy)} {getPreferredPharmacyResponse.Code}", getPreferredPharmacyResponse);
            BlankLayout.IsVisible = true;
          }
          else
          {
            EventLogger.LogError($"{GetType().Name}.{nameof(GetPreferredPharmacy)} {getPreferredPharmacyResponse.Code}", getPreferredPharmacyResponse);
            BlankLayout.IsVisible = true;
            DisplayAlert("Unknown Error", getPreferredPharmacyResponse.ResponseString ?? "", "OK");
          }
        });
      });
    }

    /// <summary>
    /// On success the page is refreshed through ResetCallback; on failure the response code is
    /// shown to the user.
    /// </summary>
    public void DeletePreferredPharmacy(int id)
    {
      EventLogger.LogEvent($"{GetType().Name}.DeletePreferredPharmacy");
      ShowSpinner();
      AthenaServices.DeletePreferredPharmacy(id, _survey.AthenaApiData, (deletePreferredPharmacyResponse) =>
      {
        Device.BeginInvokeOnMainThread(() =>
        {
          HideSpinner();
          if (deletePreferredPharmacyResponse.Code == 200)
          {
            ResetCallback();
          }
          else
          {
            EventLogger.LogError($"{GetType().Name}.{nameof(DeletePreferredPharmacy)} {deletePreferredPharmacyResponse.Code}", deletePreferredPharmacyResponse);
            DisplayAlert(null, $"There is a problem deleting your preferred pharmacy\n\nerrorcode: {deletePreferredPharmacyResponse.Code}", "OK");
          }
        });
      });
    }

    /// <summary>
    /// Three checks decide what happens. If name and city are both empty, the saved list is
    /// reloaded. If only one is filled, all sections are hidden and nothing is requested. If name
    /// or city has fewer than 3 characters, or the state code fewer than 2, the screen is left as
    /// it is. For example, name "wal", city "den" and state "CO" sends a request, while name "wa"
    /// returns early.
    /// </summary>
    public override void StartSearch()
    {
      var nameVal = (NameEntry.Text ?? "").ToLower();
      var cityVal = (CityEntry.Text ?? "").ToLower();
      // With no state selected the value is empty, so the length check below blocks every search.
      var stateVal = comboBox.SelectedItem == null ? "" : (comboBox.SelectedItem as AddressState).Abbreviation;

      if (nameVal.Length == 0 && cityVal.Length == 0)
      {
        GetPreferredPharmacy();
        return;
      }
      else if(nameVal.Length == 0 || cityVal.Length == 0)
      {
        NoResultLabel.IsVisible = false;
        BlankLayout.IsVisible = false;
        PrimaryPharmacyTitle.IsVisible = false;
        SecondaryPharmacyTitle.IsVisible = false;
        PrimaryPharmacyListView.IsVisible = false;
        SecondaryPharmacyListView.IsVisible = false;
        return;
      }
      else if(nameVal.Length < 3 || cityVal.Length < 3 || stateVal.Length < 2)
      {
        return;
      }

      RequestStarted();
      BlankLayout.IsVisible = false;
      NoResultLabel.IsVisible = false;
      // Search results go into the secondary list, which is emptied and kept visible so its
      // refresh indicator can show.
      SecondaryPharmacyListView.IsVisible = true;
      SecondaryPharmacyListView.ItemsSource = null;
      PrimaryPharmacyListView.IsVisible = false;
      SecondaryPharmacyTitle.IsVisible = false;
      PrimaryPharmacyTitle.IsVisible = false;

      AthenaServices.GetPharmacies(nameVal, cityVal, stateVal, _survey.AthenaApiData, (getPharmaciesResponse) =>
      {
        Device.BeginInvokeOnMainThread(() =>
        {
          RequestStopped();
          if (getPharmaciesResponse.Code == 200)
          {
            var providers = AthenaClinicalProviderViewModel.FromJsonToList(getPharmaciesResponse.ResponseString, true);
            // The no-result label shows only for a successful empty search; a failed search shows
            // an alert instead.
            NoResultLabel.IsVisible = providers.Count == 0;
            SecondaryPharmacyListView.ItemsSource = providers;
          }
          else
          {
            EventLogger.LogError($"{GetType().Name}.{nameof(StartSearch)} {getPharmaciesResponse.Code}", getPharmaciesResponse);
            DisplayAlert("Unknown Error", getPharmaciesResponse.ResponseString ?? "", "OK");
          }
        });
      });

    }

    private void ResetCallback()
    {
      EventLogger.LogEvent($"{GetType().Name}.ResetCallback");
      // With both entries already empty, the saved list is reloaded directly. Otherwise, clearing
      // the entries raises TextChanged on each entry.
      if (string.IsNullOrEmpty(NameEntry.Text) && string.IsNullOrEmpty(CityEntry.Text))
      {
        GetPreferredPharmacy();
      }
      else
      {
        NameEntry.Text = "";
        CityEntry.Text = "";
      }
    }

    /// <summary>
    /// Search requests show the secondary list's refresh indicator rather than the full-page
    /// spinner used by the other calls.
    /// </summary>
    void RequestStarted()
    {
      Device.BeginInvokeOnMainThread(() =>
      {
        SecondaryPharmacyListView.IsRefreshing = true;
      });
    }

    void RequestStopped()
    {
      Device.BeginInvokeOnMainThread(() =>
      {
        SecondaryPharmacyListView.IsRefreshing = false;
      });
    }

    /// <summary>
    /// The combo box border is shown only while its drop-down is open.
    /// </summary>
    void comboBox_DropDownOpen(object sender, EventArgs e)
    {
      (sender as Syncfusion.XForms.ComboBox.SfComboBox).ShowBorder = true;
    }

    /// <summary>
    /// Hides the border again when the drop-down closes.
    /// </summary>
    void comboBox_DropDownClosed(object sender, EventArgs e)
    {
      (sender as Syncfusion.XForms.ComboBox.SfComboBox).ShowBorder = false;
    }
  }
}
