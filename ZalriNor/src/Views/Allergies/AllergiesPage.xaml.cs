/*
 * Runs a survey step in which the patient lists their allergies, which are then saved into the
 * current form's assessment as measurements named with a prefix. Tapping Add opens AddAllergyPage
 * modally. Its callback, AllergyEntered, closes the modal, appends the allergy and redraws the
 * list. Each row's delete action asks for confirmation before removing the allergy. On Next, all
 * measurements under the prefix are removed, the list is written again under indexed names, and
 * the survey is handed to the next-page callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Allergy;
using ZalriNor.Models.Realm;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using ZalriNor.Resources;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Allergies
{
    public partial class AllergiesPage : ContentPage
    {
        /// <summary>
        /// These fields are set once in the constructor. The prefix scopes every measurement name
        /// this page reads, removes or writes.
        /// </summary>
        private readonly PelvomexSurvey          _survey;
        private readonly PelvomexForm            _currentForm;
        private readonly Action<PelvomexSurvey>  _nextPageCallback;
        private readonly string                _prefix;

        /// <summary>
        /// Allergies are held only in memory while the page is open; nothing is stored until
        /// NextButtonClick runs.
        /// </summary>
        private readonly List<Allergy> _allergies = new List<Allergy>();

        public AllergiesPage(string prefix, PelvomexSurvey survey, PelvomexForm form, Action<PelvomexSurvey> nextPageCallback)
        {
            InitializeComponent();

            _survey             = survey;
            _currentForm        = form;
            _nextPageCallback   = nextPageCallback;
            _prefix             = prefix;

            // A language other than EN or ES keeps whatever texts the XAML defines.
            switch (_survey.Language)
            {
                case LANG.EN:
                    InstructionLabel.Text = "Please list all allergies";
                    ((Label)AddButton.Content).Text = "+ Add";
                    break;
                case LANG.ES:
                    InstructionLabel.Text = "Por favor liste todas las alergias";
                    ((Label)AddButton.Content).Text = "+ Añadir";
                    break;
            }

            AddButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    Navigation.PushModalAsync(new PelvomexNavigationPage(new AddAllergyPage(AllergyEntered)));
                })
            });

            // The list is always empty at construction, so the first text is the no-allergies one.
            // RefreshList later rewrites the text on this same item.
            ToolbarItems.Add(new ToolbarItem
            {
                Text = _allergies.Count == 0 ? "I have no known allergies" : "Next",
                Command = new Command(NextButtonClick)
            });
        }

        private async void NextButtonClick()
        {
            // With no allergies listed, the patient must confirm before moving on. Once confirmed,
            // the previously saved answers are cleared and nothing new is written.
            if (_allergies.Count == 0)
            {
                string msg = _survey.Language == LANG.EN
                    ? "Please confirm you have no known allergies"
                    : "Por favor confirme que no tiene alergias conocidas";
                
                // DisplayAlert returns true for the accept button, which is Yes here. A No
                // therefore leaves the page without touching the assessment.
                if (!await DisplayAlert(null, msg, SharedMessages.Yes, SharedMessages.No))
                {
                    return;
                }
            }

            // The matches are copied into a list first, so the removal loop does not change the
            // collection it is enumerating.
            var items = _currentForm.Assessment.Measurements.Where(m => m.Name.StartsWith(_prefix, StringComparison.Ordinal)).ToList();
            App.RealmWrite(() =>
            {
                foreach (var m in items)
                {
                    _currentForm.Assessment.Measurements.Remove(m);
                }
            });
            // Names are built from list positions. For example, with prefix "ALG", a second
            // allergy with two reactions writes ALG_1_NAME, ALG_1_REACTION_0, ALG_1_SEVERITY_0,
            // ALG_1_REACTION_1 and ALG_1_SEVERITY_1.
            for (int i = 0; i < _allergies.Count; i++)
            {
                var item = _allergies[i];
                App.RealmWrite(() =>
                {
                    _currentForm.Assessment.UM($"{_prefix}_{i}_NAME", item.Name);
                    for (int j = 0; j < item.Reactions.Count; j++)
                    {
                        var r = item.Reactions[j];
                        _currentForm.Assessment.UM($"{_prefix}_{i}_REACTION_{j}", r.Name);
                        _currentForm.Assessment.UM($"{_prefix}_{i}_SEVERITY_{j}", r.Severity);
                    }
                });
            }

            // The next-page callback runs only after the old measurements are removed and the new
            // ones written.
            _nextPageCallback.Invoke(_survey);
        }

        /// <summary>
        /// The modal is closed before the list changes, so the redrawn list is shown on this page
        /// once the add page is gone.
        /// </summary>
        private void AllergyEntered(Allergy allergy)
        {
            Navigation.PopModalAsync();
            _allergies.Add(allergy);
            RefreshList();
        }

        private void RefreshList()
        {
            AnswerListView.Children.Clear();
            // First is used here to reach the single toolbar item added in the constructor; its
            // predicate sets the text and returns true. First throws if there are no toolbar
            // items.
            ToolbarItems.First(x =>
            {
                x.Text = _allergies.Count == 0 ? "I have no known allergies" : "Next";
                return true;
            });
            for (int i = 0; i < _allergies.Count; i++)
            {
                AnswerListView.Children.Add(new AllergyItemView(_allergies[i], DeleteItem));
                // Separators go only between rows. For example, three allergies give three rows
                // and two separator lines.
                if (i < _allergies.Count - 1)
                {
                    AnswerListView.Children.Add(new ContentView
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        HeightRequest = 1,
                        Margin = new Thickness(20, 0),
                        BackgroundColor = Color.FromHex("#E0E0E0")
                    });
                }
            }
        }

        private async void DeleteItem(Allergy allergy)
        {
            string msg = _survey.Language == LANG.EN ? "Delete this allergy?" : "¿Eliminar esta alergia?";
            if (await DisplayAlert(null, msg, SharedMessages.Yes, SharedMessages.No))
            {
                // List.Remove takes out the first entry equal to the allergy passed by the row,
                // and the list is then rebuilt from scratch.
                _allergies.Remove(allergy);
                RefreshList();
            }
        }
    }
}
