/*
 * Handles a month-and-year answer entered in MonthYearEntryGroup, stored through UM as an
 * invariant "MM/yyyy" string, or as "N/A" when the N/A button is used. The constructor reloads a
 * stored date, and the bound commands save when input is completed or when the group loses focus
 * with a complete date. Leaving without a date removes the stored measurement. Placeholder and N/A
 * labels are toggled through view-model flags, and IsValid, ShowNecessaryWarning and SaveEntry all
 * let a stored N/A on an optional question take precedence over the entered date.
 */
using System;
using System.Globalization;

using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;

using PCLStorage;

using SkiaSharp;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexMonthYearQuestionView : PelvomexBaseQuestionView
    {
        private string _warningMessage;

        public PelvomexMonthYearQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();
            // show answer, if one has already been stored
            try
            {
                // Parses the stored answer with the invariant culture; an empty or "N/A" value
                // throws, and the catch swallows it, leaving the group as initialized.
                MonthYearEntryGroup.Date = DateTime.Parse(vm.Form.Assessment.MeVa(vm.Question.Id, ""), CultureInfo.InvariantCulture);
                if (MonthYearEntryGroup.DateFromDateProperty != null)
                {
                    ViewModel.IsPlaceholderLabelVisible = false;
                }
            }
            catch
            {
                // No action
            }
        }

        /// <summary>
        /// Casts BindingContext to the date view model on each read; the result is null if the
        /// context is any other type.
        /// </summary>
        private PelvomexDateQuestionViewViewModel ViewModel
        {
            get
            {
                return BindingContext as PelvomexDateQuestionViewViewModel;
            }
        }

        /// <summary>
        /// Setting a null or empty message clears the warning; any other text is shown at once.
        /// </summary>
        public string WarningMessage
        {
            get => _warningMessage;
            set
            {
                _warningMessage = value;
                if (string.IsNullOrEmpty(value))
                {
                    ClearWarning();
                }
                else
                {
                    ShowWarning(value);
                }
            }
        }

        /// <summary>
        /// Each of these command properties builds a new Command on every read. Typing after "N/A"
        /// was stored replaces it with an empty string, so the stored N/A no longer takes
        /// precedence over the typed date.
        /// </summary>
        public Command MonthYearEntryGroup_TextChanged => new Command(() =>
            {
                if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                {
                    App.RealmWrite(() =>
                    {
                        ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                    });
                }
            });

        public Command MonthYearEntryGroup_InputCompleted => new Command(() =>
        {
            TrySaveAnswer(true);
        });

        public Command MonthYearEntryGroup_DoneButtonTapped => new Command(() =>
        {
            TrySaveAnswer(true);
        });

        /// <summary>
        /// Runs the Entry_Focused command with the same sender, then hides the placeholder.
        /// </summary>
        public Command MonthYearEntryGroup_Focused => new Command((sender) =>
        {
            Entry_Focused.Execute(sender);
            ViewModel.IsPlaceholderLabelVisible = false;
        });

        /// <summary>
        /// On leaving the group, the placeholder returns if nothing is typed. A complete date is
        /// then saved; otherwise the question's measurement is removed inside a Realm write.
        /// </summary>
        public Command MonthYearEntryGroup_Unfocused => new Command((_) =>
        {
            if (MonthYearEntryGroup.AllEntriesAreEmpty())
            {
                ViewModel.IsPlaceholderLabelVisible = true;
            }

            if (MonthYearEntryGroup.DateFromDateProperty != null)
            {
                TrySaveAnswer(true);
            }
            else
            {
                App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id);
                });
            }
        });

        /// <summary>
        /// Order matters: interaction comes first, then a stored N/A on an optional question passes
        /// before any warning is checked. A non-null WarningMessage or a missing date fails;
        /// otherwise the date formatted as MM/yyyy (7 March 2021 gives "03/2021") must get an empty
        /// GetMessage result.
        /// </summary>
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
            {
                return false;
            }
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
            {
                return true;
            }
            if (WarningMessage != null)
            {
                return false;
            }
            if (MonthYearEntryGroup.DateFromDateProperty == null)
            {
                return false;
            }
            string dateString = MonthYearEntryGroup.Date.Value.ToString("MM/yyyy", CultureInfo.InvariantCulture);
            return (GetMessage(dateString).Equals(""));
        }

        /// <summary>
        /// Mirrors IsValid without the interaction check and shows only the first failing reason.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
            {
                return;
            }
            if (WarningMessage != null)
            {
                ShowWarning(WarningMessage);
                return;
            }
            if (MonthYearEntryGroup.DateFromDateProperty == null)
            {
                ShowWarning("Please enter a valid entry");
                return;
            }
            string message = GetMessage(MonthYearEntryGroup.Date.Value.ToString("MM/yyyy", CultureInfo.InvariantCulture));
            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        /// <summary>
        /// Leaves a stored N/A untouched on an optional question; otherwise writes the date as
        /// MM/yyyy, which needs Date to have a value.
        /// </summary>
        protected override void SaveEntry()
        {
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
            {
                return;
            }
            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, MonthYearEntryGroup.Date.Value.ToString("MM/yyyy", CultureInfo.InvariantCulture));
            });
        }
        /// <summary>
        /// Parses with the current culture, unlike the constructor, then fills the group, hides the
        /// placeholder and saves. Failures are logged, and base.FillRandom still runs.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            try
            {
                DateTime date = DateTime.Parse(randomAnswer);
                MonthYearEntryGroup.Date = date;
                ViewModel.IsPlaceholderLabelVisible = false;

                SaveEntry();
            }
            catch (Exception e)
            {
                string className = GetType().Name;
                EventLogger.TrackError(className + ".FillRandom", e);
            }
            base.FillRandom(randomAnswer);
        }

        private void ShowWarning(string message)
        {
            BorderContentView.BackgroundColor = UI.DestructionColor;
            WarningLabel.Text = message;
            WarningLabel.IsVisible = true;
        }

        protected override void ClearWarning()
        {
            BorderContentView.BackgroundColor = Color.White;
            WarningLabel.IsVisible = false;
        }

        protected override bool IsWarningVisible()
        {
            return (WarningLabel.IsVisible);
        }

        public override void Focus()
        {
            MonthYearEntryGroup.Focus();
        }

        /// <summary>
        /// Clears the typed digits before storing "N/A". If clearing raises the TextChanged
        /// command, which blanks a stored N/A, the write after it still leaves N/A in place; the
        /// interaction flag lets IsValid accept it.
        /// </summary>
        private void NaButton_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsNaLabelVisible = true;
            ViewModel.IsPlaceholderLabelVisible = false;
            ViewModel.UserHasInteractedWithTheQuestion = true;
            MonthYearEntryGroup.ClearEntries();

            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A");
            });
            TrySaveAnswer(true);
        }

        /// <summary>
        /// Undoes N/A: hides its label, stores an empty answer and returns focus to the entry group
        /// for typing.
        /// </summary>
        private void NaLabel_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsNaLabelVisible = false;
            ViewModel.IsPlaceholderLabelVisible = false;
            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
            });
            MonthYearEntryGroup.Focus();
        }


        /// <summary>
        /// Tapping the placeholder hides it and focuses the group so typing can start.
        /// </summary>
        private void placeholderLabelContainer_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsPlaceholderLabelVisible = false;
            MonthYearEntryGroup.Focus();
        }

        public override void ResetVisualState()
        {
            MonthYearEntryGroup.ClearEntries();
            base.ResetVisualState();
        }
    }
}
