/*
 * Backs the milestones landing page: a side bar with one entry per list, plus a button for adding
 * a milestone. Each side bar entry pushes a fresh MilestoneListPage on the injected navigation,
 * with a new list view model. After a milestone is saved from the add form, its callback pushes
 * the list for the saved classification.
 */
using System;
using System.Collections.ObjectModel;

using ZalriNor.Images;
using ZalriNor.Models.Other;
using ZalriNor.Views.Core.Milestones;

using Xamarin.Forms;

namespace ZalriNor.ViewModels.Milestones
{
    public class MilestonesMainPageViewModel : BasePelvomexViewModel
    {
        public ObservableCollection<SideBarItem> SideBarItems { get; } = new ObservableCollection<SideBarItem>();

        public string PageTitle { get; set; } = "Milestones";

        public MilestonesMainPageViewModel(INavigation navigation)
        {
            // Navigation must be set before any menu action runs, since every action pushes on it.
            Navigation = navigation;

            AddMenuItem("All Milestones", ImageReferences.all_milestones, AllMilestonesSelected);
            AddMenuItem("Treatments", ImageReferences.treatments_menu, TreatmentsSelected);
            AddMenuItem("Changes In Care", ImageReferences.changes_in_care_menu, ChangesInCareSelected);
            AddMenuItem("Complications", ImageReferences.complications_menu, ComplicationsSelected);
        }

        public Command AddNewMilestoneButtonCommand => new Command(AddNewMilestone);

        public void AllMilestonesSelected()
        {
            Navigation.PushAsync(new MilestoneListPage(new AllMilestonesListPageViewModel()));
        }
        public void TreatmentsSelected()
        {
            Navigation.PushAsync(new MilestoneListPage(new TreatmentsMilestonesListPageViewModel()));
        }
        public void ChangesInCareSelected()
        {
            Navigation.PushAsync(new MilestoneListPage(new ChangesInCareMilestonesListPageViewModel()));
        }
        public void ComplicationsSelected()
        {
            Navigation.PushAsync(new MilestoneListPage(new ComplicationMilestonesListPageViewModel()));
        }

        public void AddNewMilestone()
        {
            // No default classification is passed, so the user picks one in the form.
            Navigation.PushModalAsync(new Views.Core.PelvomexNavigationPage(new Views.Core.Milestones.AddNewMilestonePage(new AddNewMilestonePageViewModel(null)
                {
                    MilestoneAddedCallback = assessment =>
                    {
                        if(assessment != null)
                        {
                            // The case strings match the classification fields of
                            // AddNewMilestonePageViewModel, and an unknown or empty value pushes
                            // nothing. Example: saving a COMPLICATION milestone pushes the
                            // Complications list on top of this page.
                            switch(assessment.MeVa("CLASSIFICATION", ""))
                            {
                                case "TREATMENT":
                                    TreatmentsSelected();
                                    break;
                                case "CHANGEINCARE":
                                    ChangesInCareSelected();
                                    break;
                                case "COMPLICATION":
                                    ComplicationsSelected();
                                    break;
                            }
                        }
                    }
                })));
        }

        /// <summary>
        /// Appends to SideBarItems, so entries keep the call order: All, Treatments, Changes In
        /// Care, Complications.
        /// </summary>
        private void AddMenuItem(string title, ImageSource icon, Action onSelectAction)
        {
            SideBarItems.Add(new SideBarItem()
            {
                Title = title,
                LeftIcon = icon,
                OnSelectAction = onSelectAction,
            });
        }
    }
}
