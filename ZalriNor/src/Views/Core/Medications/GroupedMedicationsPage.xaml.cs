/*
 * Shows one group of medications as a list titled with the group's display name. Picking a row
 * opens MedicationPage modally inside a PelvomexNavigationPage. When that page saves or deletes,
 * its callback pops this page and then runs the caller's showCurrentMedications action.
 * DoseWithProductViewModelList pairs a header string with its items.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ZalriNor.Models.Other;
using Xamarin.Forms.Xaml;
using System.ComponentModel;

namespace ZalriNor.Views.Core.Medications
{
    public class DoseWithProductViewModelList : List<DoseWithProductViewModel>
    {
        public string Header { get; set; }

        /// <summary>
        /// Returns the instance itself, so a binding can reach the items through a property next to
        /// Header.
        /// </summary>
        public List<DoseWithProductViewModel> List => this;

        public DoseWithProductViewModelList(string header)
        {
            Header = header;
        }
    }

    public class GroupedMedications
    {

        public string DisplayName { get; set; }

        /// <summary>
        /// Always uses the plural word, so 3 entries give "3 Items" and 1 gives "1 Items".
        /// </summary>
        public string CountText => $"{MedList.Count} Items";
        public int Count => MedList.Count;
        public List<DoseWithProductViewModel> MedList = new List<DoseWithProductViewModel>();
    }

    public partial class GroupedMedicationsPage : ContentPage
    {
        public GroupedMedicationsPage(GroupedMedications groupedMedications, Action showCurrentMedications)
        {
            InitializeComponent();
            Title = groupedMedications.DisplayName;
            MedicationsList.ItemsSource = groupedMedications.MedList;
            MedicationsList.ItemSelected += (sender, e) =>
            {
                if (e.SelectedItem != null)
                {
                    // Clearing the selection lets the same row be picked again; it raises
                    // ItemSelected a second time with null, which the check above skips.
                    MedicationsList.SelectedItem = null;
                    Navigation.PushModalAsync(new PelvomexNavigationPage(new MedicationPage((DoseWithProductViewModel)e.SelectedItem, () =>
                    {
                        Navigation.PopAsync();
                        showCurrentMedications();
                    })));
                }
            };
        }
    }
}
