/*
 * Popup that lists a question's choice items as tappable rows. A row counts as checked when the
 * assessment returns either a measurement from Me or an attribute for the item's id. Tapping
 * toggles a row: an unchecked row is written with UM using item.On, and a checked row is removed
 * by name. The LastItemRemovesAll option makes the last item exclusive against all the others, and
 * DefaultToLastOne pre-checks it once. Init builds the controls once, and RefreshItems rebuilds
 * every row from stored state whenever several rows may have changed.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Effects;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core {
    public class MultipleChoicePageLoad {
        public PelvomexQuestion Question;
        public Action DoneCallback;
        public Action NextButtonCallback;
        public LANG Language;
        public Assessment Assessment;
    }
    public partial class MultipleChoicePage : PopupPage {
        readonly MultipleChoicePageLoad _load;
        public MultipleChoicePage (PelvomexQuestion question, LANG language, Assessment assessment, Action doneCallback, Action nextButtonCallback = null) {
            _load = new MultipleChoicePageLoad {
                Question = question,
                Language = language,
                Assessment = assessment,
                DoneCallback = doneCallback,
                NextButtonCallback = nextButtonCallback
            };
            Init ();
        }
        void Init () {
            InitializeComponent ();
            UndoButton.GestureRecognizers.Add (new TapGestureRecognizer {
                Command = new Command (() => {
                    Navigation.PopPopupAsync ();
                })
            });
            // The scroll hint appears only with more than 6 items, for example 7.
            scrollDown.IsVisible = _load.Question.MultipleChoiceList.Items.Count > 6;
            QuestionText.FormattedText = _load.Question.GetText (_load.Language);
            if (!string.IsNullOrEmpty (_load.Question.GetHint (_load.Language))) {
                QuestionHint.Text = _load.Question.GetHint (_load.Language);
            } else {
                QuestionHint.IsVisible = false;
            }
            // Without a DoneCallback there is no Save button, and the padding reserved around the
            // content is removed.
            if (_load.DoneCallback != null) {
                SaveButton.IsVisible = true;
                SaveButton.GestureRecognizers.Add (new TapGestureRecognizer {
                    Command = new Command (() => {
                        SaveButtonClicked (_load.DoneCallback);
                    })
                });
            } else {
                this.Padding = new Thickness (0);
            }
            // With a Next callback the popup cannot be dismissed by tapping outside it, and it
            // gets an opaque white background.
            if (_load.NextButtonCallback != null) {
                ToolbarItems.Add (new ToolbarItem {
                    Text = "Next",
                    Command = new Command (_load.NextButtonCallback)
                });
                CloseWhenBackgroundIsClicked = false;
                BackgroundColor = Color.White;
            }
            RefreshItems ();
        }
        void SaveButtonClicked (Action doneCallback) {
            // A value of 0 disables the minimum. Only items for which Me returns a measurement are
            // counted, so with a minimum of 2 and one such item the alert shows and doneCallback
            // is not run.
            if (_load.Question.MultipleChoiceList.Options.ShouldSelectAtLeast != 0) {
                if (_load.Question.MultipleChoiceList.Items.Count (i => _load.Assessment.Me (i.q.Id) != null) < _load.Question.MultipleChoiceList.Options.ShouldSelectAtLeast) {
                    DisplayAlert (null, "Please select at least " + _load.Question.MultipleChoiceList.Options.ShouldSelectAtLeast, "OK");
                    return;
                }
            }
            doneCallback.Invoke ();
        }

        void RefreshItems () {
            // Rows are rebuilt from scratch, and each row's colours come from the stored state
            // rather than from the previous rows.
            AnswerListView.Children.Clear ();
            for (int i = 0; i < _load.Question.MultipleChoiceList.Items.Count; i++) {
                ChoiceItem item = _load.Question.MultipleChoiceList.Items [i];
                Measurement measurement = _load.Assessment.Me (item.q.Id);
                UserAttribute userAttribute = _load.Assessment.GetAttribute (item.q.Id);
                var answerContainer = new ContentView {
                    Content = new Label {
                        FormattedText = item.q.GetText (_load.Language),
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.Start,
                        VerticalTextAlignment = TextAlignment.Center,
                        TextColor = measurement == null && userAttribute == null ? Color.FromHex ("#414950") : Color.White,
                        FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
                    },
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = measurement == null && userAttribute == null ? Color.White : UI.PelvomexBlue,
                    Padding = new Thickness (16)
                };
                answerContainer.Effects.Add (new RoundedCornersEffect (answerContainer, true));
                answerContainer.GestureRecognizers.Add (new TapGestureRecognizer {
                    Command = new Command (() => {
                        AnswerItemTapped (answerContainer, item);
                    })
                });
                AnswerListView.Children.Add (answerContainer);
                // A separator goes between rows but not after the last one.
                if (i < _load.Question.MultipleChoiceList.Items.Count - 1) {
                    AnswerListView.Children.Add (new ContentView {
                        HeightRequest = 1,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Margin = new Thickness (16, 0, 8, 0),
                        BackgroundColor = Color.FromHex ("#E0E0E0")
                    });
                } else if (_load.Question.MultipleChoiceList.Options.DefaultToLastOne) {
                    // make sure we don't redo it
                    _load.Question.MultipleChoiceList.Options.DefaultToLastOne = false;
                    // The flag was cleared before this tap because the tap can call
                    // UncheckAllExcept, which calls RefreshItems again; the cleared flag stops
                    // that inner rebuild from repeating the default. Clearing it on the shared
                    // Question object also skips the default when the question is shown again.
                    if (!IsChecked (item.q.Id)) {
                        AnswerItemTapped (answerContainer, item);
                    }
                }
            }
        }

        /// <summary>
        /// The tapped row is recoloured in place, and the rows are rebuilt only when other rows
        /// change. With items A, B and None and LastItemRemovesAll set, if A is checked, tapping
        /// None removes A; tapping B afterwards removes None.
        /// </summary>
        void AnswerItemTapped (ContentView answerContainer, ChoiceItem item) {
            if (_load.Assessment.Me (item.q.Id) == null && _load.Assessment.GetAttribute (item.q.Id) == null) {
                ((Label)answerContainer.Content).TextColor = Color.White;
                answerContainer.BackgroundColor = UI.PelvomexBlue;
                // The stored value is the item's On value as a string.
                App.RealmWrite (() => _load.Assessment.UM (item.q.Id, item.On.ToString ()));
                if (IsLastItem (item.q.Id)) {
                    if (_load.Question.MultipleChoiceList.Options.LastItemRemovesAll) {
                        UncheckAllExcept (item.q.Id);
                    }
                } else {
                    // this measurement is checked and there is a last item
                    if (_load.Question.MultipleChoiceList.Options.LastItemRemovesAll && IsChecked (null)) {
                        Uncheck (null);
                    }
                }
            } else {
                ((Label)answerContainer.Content).TextColor = Color.FromHex ("#414950");
                answerContainer.BackgroundColor = Color.White;
                // Unchecking removes the stored entry by the item's id.
                App.RealmWrite (() => _load.Assessment.RemoveMeasurementByName (item.q.Id));
            }
        }

        /// <summary>
        /// An item is last by comparing its id with the id of the final item in the list.
        /// </summary>
        bool IsLastItem (string id) {
            return _load.Question.MultipleChoiceList.Items [_load.Question.MultipleChoiceList.Items.Count - 1].q.Id.Equals (id);
        }
        /// <summary>
        /// A null id stands for the last item.
        /// </summary>
        bool IsChecked (string id) {
            if (id == null) {
                id = _load.Question.MultipleChoiceList.Items [_load.Question.MultipleChoiceList.Items.Count - 1].q.Id;
            }
            return _load.Assessment.Me (id) != null || _load.Assessment.GetAttribute (id) != null;
        }

        /// <summary>
        /// A null id stands for the last item; the rows are rebuilt so the last row's colour
        /// follows the removal.
        /// </summary>
        void Uncheck (string id) {
            if (id == null) {
                id = _load.Question.MultipleChoiceList.Items [_load.Question.MultipleChoiceList.Items.Count - 1].q.Id;
            }
            App.RealmWrite (() => _load.Assessment.RemoveMeasurementByName (id));
            RefreshItems ();
        }

        /// <summary>
        /// All other items are removed in one Realm write, and the rows are then rebuilt so each
        /// colour matches the stored state.
        /// </summary>
        void UncheckAllExcept (string id) {
            App.RealmWrite (() => {
                foreach (ChoiceItem choiceItem in _load.Question.MultipleChoiceList.Items.Where (i => !i.q.Id.Equals (id))) {
                    _load.Assessment.RemoveMeasurementByName (choiceItem.q.Id);
                }
            });
            RefreshItems ();
        }
    }
}
