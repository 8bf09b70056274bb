/*
 * Builds the patient's surgical history for an intake form. It seeds an editable list from
 * question objects, shows it grouped by year, and lets the user search an English or Spanish stock
 * list or type a new name. Adding or editing a surgery happens on a modal AddSurgeryPage2, whose
 * callbacks replace or remove entries by name and refresh the view through Cancel. On Next, the
 * list is written to the assessment as indexed measurements under PREFIX, the assessment is
 * finalized, and the survey is handed back through the callback.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Views.IntakeSurgeries;
using Realms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.IntakeSurgeries2
{
    public partial class SurgeriesPage2 : ContentPage
    {

        private readonly PelvomexSurvey Survey;
        /// <summary>
        /// Working copy of the user's surgeries. Entries are identified by exact, case-sensitive
        /// Name, and their order sets the measurement indexes written on save.
        /// </summary>
        private readonly List<Surgery> UserSurgeries = new List<Surgery>();
        private readonly Action<PelvomexSurvey> Callback;
        private readonly PelvomexForm CurrentForm;
        /// <summary>
        /// Start of every measurement name this page owns. On save, every measurement beginning
        /// with it is deleted and rewritten.
        /// </summary>
        private readonly string PREFIX;
        /// <summary>
        /// These empty initial lists are replaced by the constructor arguments.
        /// </summary>
        private readonly List<Surgery> StockSurgeriesEN = new List<Surgery>();
        private readonly List<Surgery> StockSurgeriesES = new List<Surgery>();

        public SurgeriesPage2(string prefix, PelvomexSurvey survey, List<Surgery> stockSurgeriesEN, List<Surgery> stockSurgeriesES, List<PelvomexQuestion> surgeries, PelvomexForm form, Action<PelvomexSurvey> callback)
        {
            InitializeComponent();

            //load surgeries
            this.PREFIX = prefix;
            this.Survey = survey;
            this.CurrentForm = form;
            this.Callback = callback;
            this.StockSurgeriesEN = stockSurgeriesEN;
            this.StockSurgeriesES = stockSurgeriesES;

            // Starts with the search hint row collapsed and the hint label out of the grid, the
            // same layout the empty-search branch of SearchTextChanged sets.
            searchGrid.RowDefinitions.Clear();
            searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0, GridUnitType.Star) });
            searchGrid.Children.Remove(ThreeCharLabel);

            this.BlankLayoutHeaderLabel.Text = (Survey.Language == LANG.EN) ? "Add Surgical History" : "Agregar historia quirúrgica";
            this.BlankLayoutTextLabel.Text = (Survey.Language == LANG.EN) 
                ? "Let your provider know of your surgical history by searching for them in the bar above. If you have had no surgeries, please tap next." 
                : "Informe a su proveedor de su historial quirúrgico buscándolos en la barra de arriba. Si no se ha sometido a ninguna cirugía, toque Siguiente.";

            this.Title = (Survey.Language == LANG.EN) ? "Surgeries" : "Cirugías";

            this.AddLabel.Text = (Survey.Language == LANG.EN) ? "Add +" : "Añadir +";
            this.NextButton.Text = (Survey.Language == LANG.EN) ? "Next" : "Próximo";
            this.ThreeCharLabel.Text = (Survey.Language == LANG.EN) ? "Tap 'Add +' to add your surgery" : "Toca 'Agregar + 'para agregar tu cirugía.";
            this.SearchEntry.Placeholder = (Survey.Language == LANG.EN) ? "Search to add surgeries" : "Buscar para agregar cirugías";
            this.SearchEntry.TextChanged += SearchTextChanged;

            //Load Surgeries
            if (surgeries != null && surgeries.Count > 0)
            {
                foreach (PelvomexQuestion question in surgeries)
                {
                    // Seeded entries carry only the question's localized text and id, so their
                    // month, year and notes start out empty.
                    UserSurgeries.Add(new Surgery
                    {
                        Name = question.GetText(Survey.Language).ToString(),
                        QuestionId = question.Id
                    });
                }
            }

            // The search box is empty at this point, so this shows either the grouped list or the
            // blank layout.
            Cancel();
            EventLogger.LogEvent(this.GetType().Name ?? "");
        }

        private async void NextButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " NextButton_Tapped");

            //confirm skip
            if (!Survey.ShouldSkipVerifyInputs && UserSurgeries.Count == 0)
            {
                string message = (Survey.Language == LANG.EN) ? "Please confirm you have no known surgeries" : "Por favor confirme que no tiene cirugías conocidas";
                if (await DisplayAlert(null, message,
                    SharedMessages.Yes, SharedMessages.No))
                {
                    SaveSurgeries();
                    this.CurrentForm.QuestionHandler?.FinalizeAssessment(CurrentForm.Assessment);
                    Callback(Survey);
                }
                return;
            }

            SaveSurgeries();
            this.CurrentForm.QuestionHandler?.FinalizeAssessment(CurrentForm.Assessment);
            Callback(Survey);
        }

        void SaveSurgeries()
        {
            // ToList takes a snapshot so the removal loop doesn't enumerate the collection it is
            // changing. Deleting before rewriting also clears stale indexes: three earlier
            // surgeries followed by a save of two would otherwise leave the PREFIX_2_ entries
            // behind.
            var items = CurrentForm.Assessment.Measurements.Where(m => m.Name.StartsWith(PREFIX, StringComparison.Ordinal)).ToList();
            App.RealmWrite(() =>
            {
                foreach (var item in items)
                {
                    CurrentForm.Assessment.Measurements.Remove(item);
                }
            });

            //Add to Assessment
            App.RealmWrite(() =>
            {
                for (int i = 0; i < UserSurgeries.Count; i++)
                {
                    var surgery = UserSurgeries[i];

                    // Null or empty fields are stored as "", so every surgery always gets NAME,
                    // MONTH, YEAR and NOTES. For example, index 0 produces PREFIX_0_NAME through
                    // PREFIX_0_NOTES.
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_NAME", (string.IsNullOrEmpty(surgery.Name)) ? "" : surgery.Name);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_MONTH", (string.IsNullOrEmpty(surgery.Month)) ? "" : surgery.Month);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_YEAR", (string.IsNullOrEmpty(surgery.Year)) ? "" : surgery.Year);
                    CurrentForm.Assessment.UM($"{PREFIX}_{i}_NOTES", (string.IsNullOrEmpty(surgery.Notes)) ? "" : surgery.Notes);

                    // QUESTIONID is written only for entries that came from a seeding question.
                    if (!string.IsNullOrEmpty(surgery.QuestionId))
                    {
                        CurrentForm.Assessment.UM($"{PREFIX}_{i}_QUESTIONID", surgery.QuestionId);
                    }
                }
            });
        }

        private void SurgeriesListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " SurgeriesListView_ItemSelected");
            // The selected item can be a saved surgery or a stock search result.
            // UserHasThisSurgery tells the modal whether a same-named entry already exists.
            if (e.SelectedItem is Surgery medication)
            {
                Navigation.PushModalAsync(new PelvomexNavigationPage(new AddSurgeryPage2(SurgeryEnteredCallback, DeleteSurgeryCallback, 
                    UserHasThisSurgery(medication), medication, Survey)));
            }
            ((ListView)sender).SelectedItem = null;
        }

        void SurgeryEnteredCallback(Surgery surgery)
        {
            EventLogger.LogEvent(GetType().Name + " SurgeryEnteredCallback");
            // Removing same-named entries before adding makes an edit replace the old entry
            // instead of duplicating it. The edited entry then moves to the end of the list and
            // takes the last index on save.
            UserSurgeries.RemoveAll(s => s.Name.Equals(surgery.Name));
            UserSurgeries.Add(surgery);
            // Cancel resets the search and redraws the list, so the change shows up right away.
            Cancel();
        }

        void DeleteSurgeryCallback(Surgery surgery)
        {
            EventLogger.LogEvent(GetType().Name + " DeleteSurgeryCallback");
            // Deletes every entry whose Name exactly equals the deleted surgery's name.
            UserSurgeries.RemoveAll(s => s.Name.Equals(surgery.Name));
            Cancel();
        }

        void ShowUserSurgeries()
        {
            medicationListView.IsVisible = false;
            searchResultsListView.IsVisible = false;
            blankLayout.IsVisible = false;
            // Both lists and the blank layout are hidden and unbound first, so exactly one of them
            // ends up shown.
            medicationListView.ItemsSource = null;
            searchResultsListView.ItemsSource = null;

            if (UserSurgeries.Count == 0)
            {
                blankLayout.IsVisible = true;
                return;
            }

            // Only a null Year falls into the SurgeriesNullYear group, while an empty Year forms
            // its own "" group. Headers sort as strings, so "1998" comes before "2015".
            var groups = UserSurgeries
                .GroupBy(s => new { Header = s.Year?? SharedMessages.SurgeriesNullYear })
                .ToList().OrderBy(g => g.Key.Header).ToList();

            List<SurgeryList> source = new List<SurgeryList>();
            foreach (var group in groups)
            {
                var list = new SurgeryList(group.Key.Header);
                list.AddRange(group.ToList());
                source.Add(list);
            }
            medicationListView.ItemsSource = source;
            medicationListView.IsVisible = true;
        }

        void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            // The text is lowercased here, so the filter compares lowercase with lowercase.
            var newTextValue = e.NewTextValue.ToLower();
            if (newTextValue.Length == 0)
            {
                searchGrid.RowDefinitions.Clear();
                searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0, GridUnitType.Star) });
                searchGrid.Children.Remove(ThreeCharLabel);
                this.ThreeCharLabel.IsVisible = false;
                this.AddButton.BackgroundColor = UI.SeparatorColor;
                ShowUserSurgeries();
                return;
            }

            // Any non-empty text reaches this branch, since the empty case has already returned.
            // It adds the hint row, highlights Add and swaps in the search results.
            if (newTextValue.Length >= 1)
            {
                searchGrid.RowDefinitions.Clear();
                searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0, GridUnitType.Star) });
                searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                searchGrid.Children.Add(ThreeCharLabel);

                this.ThreeCharLabel.IsVisible = true;
                this.AddButton.BackgroundColor = UI.PelvomexBlue;
                medicationListView.IsVisible = false;
                searchResultsListView.IsVisible = true;
                blankLayout.IsVisible = false;

                medicationListView.ItemsSource = null;
                searchResultsListView.ItemsSource = GetFilteredSurgeryList(Survey.Language, newTextValue);
            }
        }

        private void AddButtonClicked(object senver, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " AddButtonClicked");

            // With an empty search box there is no name to add, so the tap does nothing.
            if (SearchEntry.Text.Length == 0)
            {
                return;
            }
            // A new surgery starts with only the typed text as its name. If that name is already
            // in the list, saving from the modal replaces the existing entry through
            // SurgeryEnteredCallback.
            Surgery newMeds = new Surgery
            {
                Name = SearchEntry.Text
            };

            Navigation.PushModalAsync(new PelvomexNavigationPage(new AddSurgeryPage2(SurgeryEnteredCallback, DeleteSurgeryCallback, 
                UserHasThisSurgery(newMeds), newMeds, Survey)));
        }

        private void Cancel()
        {
            // When the box is already empty, TextChanged would not fire, so the list is redrawn
            // directly.
            if (string.IsNullOrEmpty(SearchEntry.Text))
            {
                ShowUserSurgeries();
                return;
            }
            // Setting the text to "" raises TextChanged, and its empty branch restores the layout
            // and calls ShowUserSurgeries.
            SearchEntry.Text = "";
        }

        bool UserHasThisSurgery(Surgery surgery)
        {
            return UserSurgeries.Any(s => s.Name.Equals(surgery.Name));
        }

        List<Surgery> GetFilteredSurgeryList(LANG lang, string text)
        {
            var source = (lang == LANG.EN) ? StockSurgeriesEN : StockSurgeriesES;
            // With one or two characters the whole stock list for the language is returned
            // unfiltered. For example, "kn" shows everything, while "kne" keeps only names
            // containing "kne", ignoring case.
            if (text.Length <= 2)
            {
                return source;
            }
            return source.Where(s => s.Name.ToLower().Contains(text.ToLower())).ToList();
        }

    }
}
