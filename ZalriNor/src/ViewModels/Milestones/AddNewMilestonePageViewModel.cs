/*
 * Backs a modal form that creates a new milestone assessment or edits an existing one. The
 * constructor copies the assessment's title, date, notes and classification into plain properties.
 * The three item commands set Classification and call UpdateUI so the computed icon and color
 * properties refresh. ConfirmButtonPressed validates, writes the properties back inside a Realm
 * write, upserts through ServiceBridge, closes the modal and reports the assessment to
 * MilestoneAddedCallback. Edits live only in the properties until Confirm, so Cancel discards them
 * and Delete acts on the stored assessment.
 */
using System;
using System.Diagnostics.CodeAnalysis;


using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Images;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;

using Xamarin.Forms;

namespace ZalriNor.ViewModels.Milestones
{
    public class AddNewMilestonePageViewModel : ObservableObject
    {
        /// <summary>
        /// Either the edited item's assessment, or a new milestone assessment whose
        /// session_local_datetime is set to the creation time; every read and write in this class
        /// goes through it.
        /// </summary>
        private readonly Assessment Assessment;

        public AddNewMilestonePageViewModel(MilestoneListItemViewModel viewModel, [AllowNull] string defaultClassification = null)
        {
            // Passing an item switches to edit mode, which is the only case where the Delete
            // button shows.
            if (viewModel != null)
            {
                Assessment = viewModel.Assessment;
                DeleteButtonVisible = true;
            }
            else
            {
                Assessment = new Assessment().SetAttributes(AssessmentName.MILESTONE).SA("session_local_datetime", DateTime.Now.ToAssessmentAttributeString());
            }

            TitleEntry = Assessment.MeVa("TITLE", "");
            try
            {
                // An empty DATE leaves MilestoneDateTime null; an unparseable one is logged and
                // also leaves it null, so InputsAreValid will ask for a date.
                var dateStr = Assessment.MeVa("DATE", "");
                if(dateStr != "")
                {
                    MilestoneDateTime = DateTime.Parse(dateStr).ToLocalTime();
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name ?? "", e);
            }

            Notes = Assessment.MeVa("NOTES", "");
            // A non-null defaultClassification overrides the stored value; the list pages pass
            // their own classification for new milestones and null when editing.
            Classification = defaultClassification ?? Assessment.MeVa("CLASSIFICATION", "");
        }

        public Action<Assessment> MilestoneAddedCallback { get; set; }

        public string PageTitle { get; set; } = "Add New Milestone";
        public string TitleEntry { get; set; }
        /// <summary>
        /// Color rule shared by the three text colors: with no classification every label is dark.
        /// Once one is chosen, only the matching label stays dark and the others use the separator
        /// color. All three also use the separator color if Classification matches none of them.
        /// </summary>
        public Color FirstItemTextColor
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    return string.Equals(Classification, FirstItemClassification) ? UI.MediumDarkTextColor : UI.SeparatorColor;
                }

                return UI.MediumDarkTextColor;
            }
        }
        public Color SecondItemTextColor
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    return string.Equals(Classification, SecondItemClassification) ? UI.MediumDarkTextColor : UI.SeparatorColor;
                }

                return UI.MediumDarkTextColor;
            }
        }
        public Color ThirdItemTextColor
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    return string.Equals(Classification, ThirdItemClassification) ? UI.MediumDarkTextColor : UI.SeparatorColor;
                }

                return UI.MediumDarkTextColor;
            }
        }

        public string FirstItemText { get => "Treatments"; }
        public string SecondItemText { get => "Changes In Care"; }
        public string ThirdItemText { get => "Complication"; }

        public string Classification { get; set; }
        /// <summary>
        /// Icon rule shared by the three icons: the matching item, or every item when nothing is
        /// chosen, shows its own colored icon, and the others show the gray default. A
        /// classification that matches none of the three falls through to the colored icons, unlike
        /// the text colors.
        /// </summary>
        public ImageSource FirstItemIcon
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    if (string.Equals(Classification, FirstItemClassification))
                    {
                        return FirstItemIconSource;
                    }
                    else if (string.Equals(Classification, SecondItemClassification))
                    {
                        return DefaultIconSource;
                    }
                    else if (string.Equals(Classification, ThirdItemClassification))
                    {
                        return DefaultIconSource;
                    }
                }

                return FirstItemIconSource;
            }
        }
        public ImageSource SecondItemIcon
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    if (string.Equals(Classification, FirstItemClassification))
                    {
                        return DefaultIconSource;
                    }
                    else if (string.Equals(Classification, SecondItemClassification))
                    {
                        return SecondItemIconSource;
                    }
                    else if (string.Equals(Classification, ThirdItemClassification))
                    {
                        return DefaultIconSource;
                    }
                }

                return SecondItemIconSource;
            }
        }
        public ImageSource ThirdItemIcon
        {
            get
            {
                if(!string.IsNullOrEmpty(Classification))
                {
                    if (string.Equals(Classification, FirstItemClassification))
                    {
                        return DefaultIconSource;
                    }
                    else if (string.Equals(Classification, SecondItemClassification))
                    {
                        return DefaultIconSource;
                    }
                    else if (string.Equals(Classification, ThirdItemClassification))
                    {
                        return ThirdItemIconSource;
                    }
                }

                return ThirdItemIconSource;
            }
        }
        /// <summary>
        /// These strings are what gets stored as CLASSIFICATION, and they must match the list page
        /// filters, the row icon lookup and the switch in MilestonesMainPageViewModel.
        /// </summary>
        public string FirstItemClassification = "TREATMENT";
        public string SecondItemClassification = "CHANGEINCARE";
        public string ThirdItemClassification = "COMPLICATION";

        public ImageSource DefaultIconSource = ImageReferences.gray;
        public ImageSource FirstItemIconSource = ImageReferences.treatment_button;
        public ImageSource SecondItemIconSource = ImageReferences.change_in_care_button;
        public ImageSource ThirdItemIconSource = ImageReferences.complication_button;

        public string Notes { get; set; }
        /// <summary>
        /// Null until a date is parsed or picked; Confirm relies on InputsAreValid having rejected
        /// null.
        /// </summary>
        public DateTime? MilestoneDateTime { get; set; }

        public bool DeleteButtonVisible { get; set; }

        public Command ConfirmButtonPressed
        {
            get => new Command(() =>
            {
                EventLogger.LogEvent(GetType().Name + " ConfirmButtonPressed");

                if (InputsAreValid())
                {
                    // All four attributes and UserIsDone are written in one Realm write before the
                    // same Assessment is handed to UpsertAssessment.
                    Utils.App.RealmWrite(() =>
                    {
                        Assessment.UM("TITLE", TitleEntry);
                        Assessment.UM("DATE", MilestoneDateTime.Value.ToServiceString());
                        Assessment.UM("NOTES", Notes);
                        Assessment.UM("CLASSIFICATION", Classification);

                        Assessment.UserIsDone();
                    });

                    ServiceBridge.UpsertAssessment(Assessment);

                    // The modal pop is not awaited, so the callback runs while the form is still
                    // closing.
                    Application.Current.MainPage.Navigation.PopModalAsync();

                    MilestoneAddedCallback?.Invoke(Assessment);
                }
            });
        }
        public Command CancelButtonPressed
        {
            // Closes without writing; the values the constructor copied out were never applied
            // back to the Assessment.
            get => new Command(() =>
            {
                EventLogger.LogEvent(GetType().Name + " CancelButtonPressed");

                Application.Current.MainPage.Navigation.PopModalAsync();
            });
        }

        public Command DeleteButtonPressed
        {
            get => new Command(async () =>
            {
                // Only a Yes answer deletes and closes; No leaves the form open, and
                // MilestoneAddedCallback is not invoked either way.
                if (await Application.Current.MainPage.DisplayAlert(null, "Delete this milestone?", "Yes", "No"))
                {
                    EventLogger.LogEvent(GetType().Name + " DeleteButtonPressed Yes");

                    ServiceBridge.DeleteAssessment(Assessment);

                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }
                else
                {
                    EventLogger.LogEvent(GetType().Name + " DeleteButtonPressed No");
                }
            });
        }

        /// <summary>
        /// Checks title, date and classification in that order, and alerts only about the first one
        /// that is missing.
        /// </summary>
        private bool InputsAreValid()
        {
            if(string.IsNullOrEmpty(TitleEntry))
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please enter title", "OK");
                return false;
            }

            if (!MilestoneDateTime.HasValue)
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please enter date", "OK");
                return false;
            }

            if (string.IsNullOrEmpty(Classification))
            {
                Application.Current.MainPage.DisplayAlert(null, $"Please select classification", "OK");
                return false;
            }

            return true;
        }

        public Command FirstItemClicked
        {
            get => new Command(() =>
            {
                Classification = FirstItemClassification;

                UpdateUI();
            });
        }
        public Command SecondItemClicked
        {
            get => new Command(() =>
            {
                Classification = SecondItemClassification;

                UpdateUI();
            });
        }
        public Command ThirdItemClicked
        {
            get => new Command(() =>
            {
                Classification = ThirdItemClassification;

                UpdateUI();
            });
        }

        /// <summary>
        /// Classification is a plain auto-property, so the six computed properties that depend on
        /// it are announced here by name; any new dependent property needs its own line.
        /// </summary>
        private void UpdateUI()
        {
            OnPropertyChanged(nameof(FirstItemIcon));
            OnPropertyChanged(nameof(SecondItemIcon));
            OnPropertyChanged(nameof(ThirdItemIcon));

            OnPropertyChanged(nameof(FirstItemTextColor));
            OnPropertyChanged(nameof(SecondItemTextColor));
            OnPropertyChanged(nameof(ThirdItemTextColor));
        }
    }
}
