/*
 * Collects the user's surgeries for a survey form and stores them in the form's assessment under
 * indexed keys such as PREFIX_0_NAME, PREFIX_0_DATE, PREFIX_0_NOTE and PREFIX_0_ORDERTYPEID. The
 * constructor loads those keys into UserSurgeries and shows them grouped by year. Tapping a row
 * opens an edit page, whose callback SurgeryEntered adds the surgery and rewrites the form. Next
 * writes the list back, adds the form to the survey and passes the survey to the caller's
 * callback. Search text switches the page between the user's list, a three-character hint and
 * search results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.Trash.Surgeries
{
  [Obsolete]
  public partial class AthenaSurgeriesPage : ContentPage
  {
    private readonly Action<PelvomexSurvey> Callback;
    /// <summary>
    /// Search terms typed while a request is running; CancelButtonClicked empties it.
    /// </summary>
    private readonly List<string> ReqList = new List<string>();
    private bool RequestOngoing;
    private readonly PelvomexSurvey Survey;
    private readonly PelvomexForm Form;
    private readonly List<AthenaSurgery> UserSurgeries = new List<AthenaSurgery>();

    private readonly string PREFIX;

    
    public AthenaSurgeriesPage(
        string prefix,
        PelvomexSurvey survey,
        PelvomexForm form,
        Action<PelvomexSurvey> callback)
    {
      BindingContext = this;
      InitializeComponent();
      
      Survey = survey;
      Form = form;
      PREFIX = prefix;
      
      Callback = callback;

      ReadSurgeriesFromCurrentForm();
      ShowUserSurgeries();
      SearchEntry.TextChanged += SearchTextChanged;
      surgeriesListView.ItemTapped += SurgeriesListView_ItemTapped;
      searchResultsListView.ItemTapped += SurgeriesListView_ItemTapped;
      CancelButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(CancelButtonClicked) });
      ToolbarItems.Add(new ToolbarItem() { Text = "Next", Command = new Command(NextButtonClicked) });
    }

    private void ReadSurgeriesFromCurrentForm()
    {
      // Clear to ensure no duplicates
      UserSurgeries.Clear();

      // Read from current form
      int i = 0;
      // Reading stops at the first index with no NAME entry, so indices must run from 0 without
      // gaps. For example, with entries 0, 1 and 3 only the first two are loaded.
      while (Form.Assessment.Me($"{PREFIX}_{i}_NAME") != null)
      {
        var s = new AthenaSurgery()
        {
          Date = Form.Assessment.MeVa($"{PREFIX}_{i}_DATE", ""),
          Name = Form.Assessment.MeVa($"{PREFIX}_{i}_NAME", ""),
          Note = Form.Assessment.MeVa($"{PREFIX}_{i}_NOTE", ""),
          OrderTypeId = Form.Assessment.MeVa($"{PREFIX}_{i}_ORDERTYPEID", ""),
        };
        UserSurgeries.Add(s);
        i++;
      }
    }
    
    public void OnSurgeyDelete(object sender, EventArgs e)
    {
      var surgeryVm = ((MenuItem)sender).CommandParameter as AthenaSurgeryViewModel;
      // Removes every surgery that shares the tapped row's OrderTypeId. The form itself is not
      // rewritten until SaveSurgeriesToForm runs.
      UserSurgeries.RemoveAll(s => s.OrderTypeId.Equals(surgeryVm.Surgery.OrderTypeId));
      ShowUserSurgeries();
    }

    private async void NextButtonClicked()
    {
      // An empty list needs confirmation; choosing Cancel returns without saving or calling back.
      if (UserSurgeries.Count == 0)
        if(!await DisplayAlert(null, "You did not enter any surgeries\nWould you like to continue?", "Yes", "Cancel"))
          return;

      SaveSurgeriesToForm();
      
      Survey.AddForm(Form);

      Callback(Survey);
    }

    private void SaveSurgeriesToForm()
    {
      // The matching measurements are copied into a list first, so the realm collection is not
      // changed while it is being enumerated.
      var measurements = Form.Assessment.Measurements.Where(m => m.Name.StartsWith(PREFIX, StringComparison.Ordinal)).ToList();
      App.RealmWrite(() =>
      {
        foreach (var m in measurements)
        {
          Form.Assessment.Measurements.Remove(m);
        }
      });

      // Rewrites the entries with indices 0 to Count-1 so they stay contiguous for
      // ReadSurgeriesFromCurrentForm, and stores null fields as empty strings. With two surgeries,
      // keys for indices 0 and 1 are written.
      App.RealmWrite(() =>
      {
        for (int i = 0; i < UserSurgeries.Count; i++)
        {
          AthenaSurgery s = UserSurgeries[i];
          Form.Assessment.UM($"{PREFIX}_{i}_NAME", s.Name ?? "");
          Form.Assessment.UM($"{PREFIX}_{i}_DATE", s.Date ?? "");
          Form.Assessment.UM($"{PREFIX}_{i}_NOTE", s.Note ?? "");
          Form.Assessment.UM($"{PREFIX}_{i}_ORDERTYPEID", s.OrderTypeId ?? "");
        }
      });
      
    }

    private void SurgeriesListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
      if (e.Item == null)
        return;
     
      // Only AthenaSurgeryViewModel items open the edit page; other item types are ignored.
      if (e.Item is AthenaSurgeryViewModel surgeryVm)
      {
        Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaEditSurgeryPage(surgeryVm.Surgery, SurgeryEntered)) {BarTextColor = Color.White, BarBackgroundColor = Constants.UI.PelvomexBlue});
      }
    }

    private void SurgeryEntered(AthenaSurgery surgery)
    {
      // A surgery whose OrderTypeId is already in the list is not added again.
      if (UserSurgeries.FirstOrDefault(s => s.OrderTypeId.Equals(surgery.OrderTypeId)) != null)
      {
        // Surgery already exists
      }
      else
      {
        UserSurgeries.Add(surgery);
      }

      // Persists the list, resets the search back to the user's list and closes the edit page.
      SaveSurgeriesToForm();
      CancelButtonClicked();
      Navigation.PopModalAsync();
    }
    
    private void SearchTextChanged(object sender, TextChangedEventArgs e)
    {
      // Routing depends on the term's length: 0 shows the user's list, 1 or 2 shows the hint with
      // both lists hidden, and 3 or more starts a search.
      var term = e.NewTextValue.ToLower();
      if (term.Length == 0)
      {
        Title = "Your Surgeries";
        ThreeCharLabel.IsVisible = false;
        ShowUserSurgeries();
      }
      else if (term.Length < 3)
      {
        Title = "";
        ThreeCharLabel.IsVisible = true;
        surgeriesListView.IsVisible = false;
        searchResultsListView.IsVisible = false;
        surgeriesListView.ItemsSource = null;
        searchResultsListView.ItemsSource = null;
      }
      else
      {
        ThreeCharLabel.IsVisible = false;
        searchResultsListView.IsVisible = true;
        StartNextRequest(term);
      }
    }
    
    private void StartNextRequest(string term)
    {
      // While a request is running, later terms are queued instead of being started.
      if (RequestOngoing)
      {
        ReqList.Add(term);
      }
      else
      {
        Title = "Search Results";
        ShowSpinner();
        RequestOngoing = true;
      }
    }

    private void CancelButtonClicked()
    {
      ReqList.Clear();
      // When search text is present, clearing it raises TextChanged with an empty value, and that
      // handler shows the user's list.
      if (string.IsNullOrEmpty(SearchEntry.Text))
        ShowUserSurgeries();
      else
        SearchEntry.Text = "";
    }

    private void ShowUserSurgeries()
    {
      surgeriesListView.IsVisible = true;
      searchResultsListView.IsVisible = false;
      // Each year group becomes a list headed by its year, and the groups are ordered newest first
      // by header.
      var g = UserSurgeries.Select(s => new AthenaSurgeryViewModel(s)).GroupBy(s => s.Year, (year, surgeriesForYear) => new { Year = year, SurgeriesForYear = surgeriesForYear });
      var items = new List<AthenaSurgeryViewModelList>();
      foreach (var group in g)
      {
        var item = new AthenaSurgeryViewModelList(group.Year);
        item.AddRange(group.SurgeriesForYear);
        items.Add(item);
      }

      items = items.OrderByDescending(l => l.Header).ToList();
      
      surgeriesListView.ItemsSource = null;
      surgeriesListView.ItemsSource = items;
      HideSpinner();
    }

    private void ShowSpinner()
    {
      // The spinner is the refresh indicator of both lists, set on the main thread.
      Device.BeginInvokeOnMainThread(() =>
      {
        surgeriesListView.IsRefreshing = true;
        searchResultsListView.IsRefreshing = true;
      });
    }

    private void HideSpinner()
    {
      Device.BeginInvokeOnMainThread(() =>
      {
        surgeriesListView.IsRefreshing = false;
        searchResultsListView.IsRefreshing = false;
      });
    }
  }
}
