/*
 * Defines the milestone row view model and the abstract base for milestone list pages. Each row
 * wraps one Assessment and reads its title, date, notes and classification from it on every
 * property access. A list page subclass supplies GetModelViews, and ItemsSource calls it on each
 * read. UpdateItemsSource raises a change so the bound list re-reads and re-queries. Selecting a
 * row or adding a milestone opens AddNewMilestonePage modally.
 */
using System;

using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Images;
using ZalriNor.Models.Realm;

using Xamarin.Forms;

namespace ZalriNor.ViewModels.Milestones
{
    public class MilestoneListItemViewModel : ObservableObject
    {
        public Assessment Assessment;

        public string Title { get => Assessment.MeVa("TITLE", ""); }
        public string MilestoneDateTime {
            get
            {
                // A missing or unparseable DATE becomes DateTime.MinValue before conversion and
                // formatting, so the row still shows a date.
                var dateTime = (DateTime.TryParse(Assessment.MeVa("DATE"), out DateTime dateTime1) ? dateTime1 : DateTime.MinValue).ToLocalTime();
                return dateTime.ToHumanDateString();
            }
        }
        public string Notes { get => Assessment.MeVa("NOTES", ""); }
        public string Classification { get => Assessment.MeVa("CLASSIFICATION", ""); }

        /// <summary>
        /// Returns null for any classification other than the three known values.
        /// </summary>
        public ImageSource IconSource { 
            get
            {
                if (string.Equals(Assessment.MeVa("CLASSIFICATION", ""), _firstItemClassification))
                {
                    return _firstItemIconSource;
                }
                else if (string.Equals(Assessment.MeVa("CLASSIFICATION", ""), _secondItemClassification))
                {
                    return _secondItemIconSource;
                }
                else if (string.Equals(Assessment.MeVa("CLASSIFICATION", ""), _thirdItemClassification))
                {
                    return _thirdItemIconSource;
                }

                return null;
            }
        }
        /// <summary>
        /// These must match the classification strings in AddNewMilestonePageViewModel.
        /// </summary>
        private readonly string _firstItemClassification    = "TREATMENT";
        private readonly string _secondItemClassification   = "CHANGEINCARE";
        private readonly string _thirdItemClassification    = "COMPLICATION";

        private readonly ImageSource _firstItemIconSource   = ImageReferences.treatment_button;
        private readonly ImageSource _secondItemIconSource  = ImageReferences.change_in_care_button;
        private readonly ImageSource _thirdItemIconSource   = ImageReferences.complication_button;
    }

    public abstract class MilestoneListPageViewModel : ObservableObject
    {
        public MilestoneListPageViewModel(string title, string classification)
        {
            Title = title;
            Classification = classification;
        }

        public string Title { get; set; }
        public string Classification { get; set; }
        /// <summary>
        /// Not cached: every read rebuilds the list from storage and creates new row objects.
        /// </summary>
        public System.Collections.Generic.List<MilestoneListItemViewModel> ItemsSource { get => GetModelViews(); }

        public void UpdateItemsSource()
        {
            OnPropertyChanged(nameof(ItemsSource));
        }

        /// <summary>
        /// New milestones start with this page's Classification, so the All list, which passes
        /// null, opens the form unclassified.
        /// </summary>
        public Command AddNewMilestoneCommand
        {
            get => new Command(() =>
            {
                Application.Current.MainPage.Navigation.PushModalAsync(new Views.Core.PelvomexNavigationPage(new Views.Core.Milestones.AddNewMilestonePage(new AddNewMilestonePageViewModel(null, Classification))));
            });
        }

        /// <summary>
        /// Editing passes null so the stored classification is kept. Neither this method nor
        /// AddNewMilestoneCommand sets MilestoneAddedCallback, so nothing here refreshes
        /// ItemsSource after a save.
        /// </summary>
        public void MilestoneListItemSelected(MilestoneListItemViewModel milestoneListItemViewModel)
        {
            Application.Current.MainPage.Navigation.PushModalAsync(new Views.Core.PelvomexNavigationPage(new Views.Core.Milestones.AddNewMilestonePage(new AddNewMilestonePageViewModel(milestoneListItemViewModel, null))));
        }

        public abstract System.Collections.Generic.List<MilestoneListItemViewModel> GetModelViews();

        public static MilestoneListItemViewModel GetMilestoneListItemViewModel(Models.Realm.Assessment a)
        {
            return new MilestoneListItemViewModel()
            {
                Assessment = a
            };
        }
    }
}
