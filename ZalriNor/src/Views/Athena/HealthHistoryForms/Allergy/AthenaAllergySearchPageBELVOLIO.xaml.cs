using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Allergy
{
    public partial class AthenaAllergySearchPageBELVOLIO : ContentPage
    {
	    private readonly AthenaApiData _apiData;
	    private bool _requestOngoing;
	    private readonly AthenaBELVOLIOAllergySection _currentSection;
	    private readonly Action<AthenaBELVOLIOSection> _callback;

		public string NextButtonText
		{
			get
			{
				if (_currentSection?.Questions == null)
				{
					return "Next";
				}

				switch (_currentSection.Questions.Count)
				{
					case 0:
						return "No Allergies";
					default:
						return "Next";
				}
			}
		}
		
		private readonly List<string> _reqList = new List<string>();
	    public AthenaAllergySearchPageBELVOLIO(AthenaApiData apiData, AthenaBELVOLIOSection currentSection, Action<AthenaBELVOLIOSection> callback)
        {
            if (!currentSection.Type.Equals("ALLERGY"))
            {
	            throw new Exception("!currentSection.Type.Equals(\"ALLERGY\")");
            }
            
#if DEBUG
			Utils.LOG(JsonConvert.SerializeObject(currentSection, Formatting.Indented));
#endif
            InitializeComponent();
            BindingContext = this;
            _callback = callback;
            _apiData = apiData;

            _currentSection = currentSection as AthenaBELVOLIOAllergySection;
            SearchEntry.TextChanged += SearchTextChanged;
            Cancel();
            
            EventLogger.LogEvent(GetType().Name);
        }

		private async void NextButtonClick(object sender, EventArgs e)
		{
			EventLogger.LogEvent($"{GetType().Name} NextButtonClick");

			if (_currentSection.Questions.Count == 0)
			{
				string title = null;
				var message = "Please confirm you have no known allergies";
				var accept = "Confirm";
				var cancel = "Cancel";
				var answer = await DisplayAlert(title, message, accept, cancel);
				if (!answer)
				{
					return;
				}
			}

			_currentSection.Complete = true;
			_currentSection.Filledin = DateTime.Now.ToAthenaDateString();
#if DEBUG
			Utils.LOG(JsonConvert.SerializeObject(_currentSection, Formatting.Indented));
#endif
			_callback(_currentSection);
		}

        private void AllergiesListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
			EventLogger.LogEvent($"{GetType().Name} AllergiesListView_ItemSelected");

			if (e.SelectedItem is AthenaAllergyViewModelBELVOLIO viewModel)
			{
				Navigation.PushModalAsync(new PelvomexNavigationPage(new AthenaAllergyEditPageBELVOLIO(viewModel, _currentSection, AllergyUpdatedCallback)));
			}

			((ListView) sender).SelectedItem = null;
        }

		private void AllergyUpdatedCallback(AthenaAllergyViewModelBELVOLIO allergyViewModel)
		{
			EventLogger.LogEvent($"{GetType().Name} AllergyUpdatedCallback");

			Navigation.PopModalAsync();

			if (!_currentSection.Questions.Contains(allergyViewModel.Question))
			{
				_currentSection.Questions.Add(allergyViewModel.Question);
			}

			Cancel();
		}

        private void PullAndShowPatientAllergies()
        {
	        AllergiesListView.IsVisible = true;
            SearchResultsListView.IsVisible = false;
            AllergiesListView.ItemsSource = null;
            SearchResultsListView.ItemsSource = null;
            BlankLayout.IsVisible = false;

            var allViewModels = AthenaAllergyViewModelBELVOLIO.GetViewModels(_currentSection);

            var historical = new AthenaAllergyViewModelListBELVOLIO("Historical");
            historical.AddRange(allViewModels.Where(vm => !string.IsNullOrEmpty(vm.Question.Deactivatedate)).ToList());

            var active = new AthenaAllergyViewModelListBELVOLIO("Active");
            active.AddRange(allViewModels.Where(vm => string.IsNullOrEmpty(vm.Question.Deactivatedate)).ToList());

            var allModels = new List<AthenaAllergyViewModelListBELVOLIO>();
            if (active.Count != 0)
            {
	            allModels.Add(active);
            }
            if (historical.Count != 0)
            {
	            allModels.Add(historical);
            }
            
            AllergiesListView.ItemsSource = allModels;
            if (allViewModels.Count == 0)
            {
				BlankLayout.IsVisible = true;
				AllergiesListView.IsVisible = false;
			}
        }

        private void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
			var searchText = e.NewTextValue.ToLower();
            if (searchText.Length == 0)
            {
                Title = "Your Allergies";
	            ThreeCharLabel.IsVisible = false;
                PullAndShowPatientAllergies();
            }
            else if (searchText.Length < 3)
            {
                _reqList.Clear();
                Title = "";
                ThreeCharLabel.IsVisible = true;
                AllergiesListView.IsVisible = false;
                SearchResultsListView.IsVisible = false;
                AllergiesListView.ItemsSource = null;
                SearchResultsListView.ItemsSource = null;
                BlankLayout.IsVisible = false;
            }
            else
            {
                ThreeCharLabel.IsVisible = false;
                SearchResultsListView.IsVisible = true;
                StartNextRequest(searchText);
            }
        }

        private void StartNextRequest(string term)
        {
            if (_requestOngoing)
            {
                _reqList.Add(term);
            }
            else
            {
                Title = "Search Results";
                
                ShowSpinner();
                _requestOngoing = true;
                AthenaServices.SearchAllergies(term, _apiData, resp =>
                {
                    Device.BeginInvokeOnMainThread(delegate
                    {
                        _requestOngoing = false;

                        if (_reqList.Count != 0)
                        {
                            var lastItem = _reqList.Last();
                            _reqList.Clear();
                            StartNextRequest(lastItem);
                        }
                        // One or two characters mean the results were cleared on purpose; they stay hidden.
                        else if (SearchEntry.Text.Length == 0 || SearchEntry.Text.Length >= 3)
                        {
	                        if (SearchEntry.Text.Length != 0 && resp.Code == 200)
	                        {
	                            var allergies = AthenaAllergy.AllergyListFromJson(resp.ResponseString);
#if DEBUG
	                            Utils.LOGS(allergies);
#endif
								var viewModels = AthenaAllergyViewModelBELVOLIO.GetViewModels(_currentSection, allergies);
	                            SearchResultsListView.ItemsSource = viewModels;
	                            AllergiesListView.IsVisible = false;
	                            SearchResultsListView.IsVisible = true;
	                            BlankLayout.IsVisible = false;
	                        }
	                        else
	                        {
	                            DisplayAlert(null, "We encountered an error while processing your last request", "OK");
	                        }
                        }

                        HideSpinner();
                    });
                });
            }
        }

        private void CancelButtonClicked(object sender, EventArgs e)
		{
			EventLogger.LogEvent($"{GetType().Name} CancelButtonClicked");

			Cancel();
		}

		private void Cancel()
		{
			_reqList.Clear();
			if (string.IsNullOrEmpty(SearchEntry.Text))
			{
				PullAndShowPatientAllergies();
			}
			else
			{
				SearchEntry.Text = "";
			}
			OnPropertyChanged(nameof(NextButtonText));
		}

        private void ShowSpinner()
        {
            Device.BeginInvokeOnMainThread(delegate
            {
				AllergiesListView.IsRefreshing = true;
                SearchResultsListView.IsRefreshing = true;
            });
        }

        private void HideSpinner()
        {
            Device.BeginInvokeOnMainThread(delegate
            {
				AllergiesListView.IsRefreshing = false;
                SearchResultsListView.IsRefreshing = false;
            });
        }
        
        public Command Entry_DoneButtonTapped => new Command(() => {});
    }
}
