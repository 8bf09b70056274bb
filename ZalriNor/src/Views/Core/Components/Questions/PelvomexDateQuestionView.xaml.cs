/*
 * Date question built on a DateEntryGroup. The constructor loads the stored answer, the group's
 * commands save on completion or blur, and the inherited TrySaveAnswer runs this class's
 * validation, save and warning overrides. Answers are stored as the date's string form through
 * App.RealmWrite. A non-mandatory question can instead store the literal "N/A", which is checked
 * against the stored value rather than the entries. The N/A button writes that marker, while the
 * N/A label and typing replace it with an empty string. A non-null WarningMessage set from outside
 * blocks validation.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using static ZalriNor.Data.Utils;
using ZalriNor.ViewModels.Question;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexDateQuestionView : PelvomexBaseQuestionView
    {
        #region Fields
        /// <summary>
        /// Backing field for WarningMessage; null means no outside warning is pending.
        /// </summary>
        string _warningMessage;

        #endregion

        #region Constructor
        public PelvomexDateQuestionView(PelvomexQuestionViewViewModel vm) : base(vm)
        {
            InitializeComponent();

            // Any failure reading or parsing the stored value, such as "N/A" or an empty answer,
            // is swallowed and leaves the group as InitializeComponent built it.
            try
            {
                DateEntryGroup.Date = DateTime.Parse(vm.Form.Assessment.MeVa(vm.Question.Id));

                if(DateEntryGroup.DateFromDateProperty.HasValue)
                {
                    ViewModel.IsPlaceholderLabelVisible = false;
                }
            }
            catch { }
        }

        #endregion
        #region Properties
        /// <summary>
        /// Hides the base ViewModel with the date-specific type; the binding context has to be a
        /// PelvomexDateQuestionViewViewModel or this yields null.
        /// </summary>
        PelvomexDateQuestionViewViewModel ViewModel { get => BindingContext as PelvomexDateQuestionViewViewModel; }
        /// <summary>
        /// Setting a value redraws at once: null or empty clears the warning visuals, and any other
        /// text shows it. IsValid and ShowNecessaryWarning treat any non-null value as a pending
        /// warning.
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

        #endregion
        #region Commands
        public Command DateEntryGroup_TextChanged
        {
            get
            {
                return new Command(() =>
                {
                    // Typing after N/A was chosen replaces the stored marker with an empty string,
                    // so the question is judged on the typed date again.
                    if(ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
                    {
                        App.RealmWrite(() =>
                        {
                            ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                        });
                    }
                });
            }
        }

        /// <summary>
        /// Completion and the done button both call TrySaveAnswer with its default argument, so a
        /// valid date also scrolls to the next question.
        /// </summary>
        public Command DateEntryGroup_InputCompleted
        {
            get
            {
                return new Command(() =>
                {
                    TrySaveAnswer();
                });
            }
        }

        public Command DateEntryGroup_DoneButtonTapped
        {
            get
            {
                return new Command( () =>
                {
                    TrySaveAnswer();
                });
            }
        }

        /// <summary>
        /// Runs the base focus command first, which marks the question as interacted with, then
        /// hides the placeholder.
        /// </summary>
        public Command DateEntryGroup_Focused
        {
            get
            {
                return new Command( (object sender) =>
                {
                    Entry_Focused.Execute(sender);

                    ViewModel.IsPlaceholderLabelVisible = false;
                });
            }
        }

        public Command DateEntryGroup_Unfocused
        {
            get
            {
                return new Command((object _) =>
                {
                    // The placeholder returns only when every entry is empty; a partly typed date
                    // keeps it hidden.
                    if (DateEntryGroup.AllEntriesAreEmpty())
                    {
                        ViewModel.IsPlaceholderLabelVisible = true;
                    }


                    // A complete date goes through validation and save. Anything less removes the
                    // stored measurement, so a partial date leaves no answer behind.
                    if (DateEntryGroup.DateFromDateProperty.HasValue)
                    {
                        TrySaveAnswer();
                    }
                    else
                    {
                        App.RealmWrite(() =>
                        {
                            ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id);
                        });
                    }
                });
            }
        }
        #endregion
        #region Methods
        #region PelvomexBaseQuestionViewMethods
        /// <summary>
        /// Checks run in this order: interaction, the non-mandatory N/A shortcut, an outside
        /// warning, a complete date, then the handler. For example, a non-mandatory question with
        /// "N/A" stored passes without reading the entries.
        /// </summary>
        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
                return false;

            if(!ViewModel.Question.Options.Mandatory &&
                ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
            {
                return true;
            }

            if (WarningMessage != null)
                return false;

            if (!DateEntryGroup.DateFromDateProperty.HasValue)
                return false;

            return GetMessage(DateEntryGroup.Date.ToString()).Equals("");
        }

        /// <summary>
        /// Shows a WarningMessage set from outside first; otherwise a missing date or a rejection
        /// by the handler shows its warning.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory 
                && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
            {
                return;
            }

            if (WarningMessage != null)
            {
                ShowWarning(WarningMessage);
                return;
            }


            if (!DateEntryGroup.Date.HasValue)
            {
                ShowWarning("Please enter a valid entry");
                return;
            }

            // The handler sees the same Date.ToString() text that SaveEntry stores.
            string message = GetMessage(DateEntryGroup.Date.ToString());
            if (!message.Equals(""))
            {
                ShowWarning(message);
            }
        }

        protected override void SaveEntry()
        {
            // Returning here keeps a stored "N/A" from being overwritten by the date's string
            // form.
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id) == "N/A")
            {
                return;
            }
            App.RealmWrite(() => 
            {
               ViewModel.Form.Assessment.UM(ViewModel.Question.Id, DateEntryGroup.Date.ToString());
            });
        }

        /// <summary>
        /// A parse failure is logged under the type name plus ".FillRandom". base.FillRandom still
        /// runs afterwards, so the question counts as interacted with either way.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            try
            {
                DateTime date = DateTime.Parse(randomAnswer);

                DateEntryGroup.Date = date;

                ViewModel.IsPlaceholderLabelVisible = false;

                SaveEntry();
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + ".FillRandom", e);
            }
            base.FillRandom(randomAnswer);
        }

        #endregion
        #region DateSpecificMethods
        void ShowWarning(string message)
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
            return WarningLabel.IsVisible;
        }

        public override void Focus()
        {
            DateEntryGroup.Focus();
        }

        /// <summary>
        /// Entries are cleared before "N/A" is written, then TrySaveAnswer validates. On a
        /// non-mandatory question, IsValid passes on the marker, SaveEntry returns early and the
        /// view scrolls on. On a mandatory one, the cleared date fails and "Please enter a valid
        /// entry" is shown while "N/A" stays stored.
        /// </summary>
        void NaButton_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsNaLabelVisible = true;
            ViewModel.IsPlaceholderLabelVisible = false;

            ViewModel.UserHasInteractedWithTheQuestion = true;
            DateEntryGroup.ClearEntries();

            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A");
            });


            TrySaveAnswer();
        }

        /// <summary>
        /// Undoes the N/A choice by storing an empty string and focusing the entries for a date.
        /// </summary>
        void NaLabel_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsNaLabelVisible = false;
            ViewModel.IsPlaceholderLabelVisible = false;

            App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
            });

            DateEntryGroup.Focus();
        }

        void placeholderLabelContainer_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsPlaceholderLabelVisible = false;
            DateEntryGroup.Focus();
        }

        /// <summary>
        /// Entries are cleared before the base resets the flags and the warning.
        /// </summary>
        public override void ResetVisualState()
        {
            DateEntryGroup.ClearEntries();
            base.ResetVisualState();
        }



        #endregion

        #endregion
    }
}
