/*
 * Edits one vaccination question: a checkbox state held in the view model and a list of date rows
 * built from the question's Administered strings. Rows are added, removed and edited on screen
 * only. The question model is rewritten when the page calls FillFromDateList, which it does after
 * InputsAreValid passes.
 */
using System;
using System.Linq;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Vaccination
{
    public partial class AthenaBELVOLIOVaccinationQuestionContainer : ContentView
    {
        public StackLayout DateListContainer { get { return dateListContainer; } }
        public AthenaBELVOLIOVaccinationQuestionContainer(AthenaBELVOLIOVaccinationSectionQuestion currentQuestion)
        {
            InitializeComponent();
            BindingContext = new AthenaBELVOLIOVaccincationQuestionContainerViewModel(currentQuestion);
            RefreshDateListContainer();
        }

        /// <summary>
        /// Rebuilds the rows from the model. An entry that DateTime.TryParse cannot read becomes an
        /// empty row, which InputsAreValid later rejects if the question is checked.
        /// </summary>
        private void RefreshDateListContainer()
        {
            DateListContainer.Children.Clear();
            var currentQuestion = (BindingContext as AthenaBELVOLIOVaccincationQuestionContainerViewModel).Question;
            // Returns with no rows when Fields or Administered is null or the list is empty.
            if (currentQuestion.Fields?.Administered == null || currentQuestion.Fields?.Administered.Count == 0)
            {
                return;
            }

            foreach (var admin in currentQuestion.Fields.Administered)
            {
                DateTime? date = null;
                if (DateTime.TryParse(admin, out DateTime tempDate))
                {
                    date = tempDate;
                }
                DateListContainer.Children.Add(
                    new AthenaBELVOLIOVaccinationQuestionDateContainer(date, RemoveDateCallback));
            }
        }

        private async void RemoveDateCallback(AthenaBELVOLIOVaccinationQuestionDateContainer dateContainer)
        {
            EventLogger.LogEvent(this.GetType().Name + " RemoveDateCallback");
            // The row is removed only after the user confirms, and the model keeps the date until
            // FillFromDateList runs.
            var shouldContinue = await Application.Current.MainPage.DisplayAlert(null, "Are you sure you want to delete this?", "Delete", "Cancel");
            if (shouldContinue)
            {
                DateListContainer.Children.Remove(dateContainer);
            }
        }

        public void FillFromDateList()
        {
            var vm = BindingContext as AthenaBELVOLIOVaccincationQuestionContainerViewModel;
            var q = vm.Question;
            q.Fields ??= new AthenaBELVOLIOVaccinationSectionFields();
            // The list is replaced every time, so an unchecked question ends with an empty
            // Administered list even if its rows still show dates.
            q.Fields.Administered = new System.Collections.Generic.List<string>();
            if (vm.IsChecked)
            {
                foreach (var container in DateListContainer.Children)
                {
                    // Date.Value throws for an empty row, so callers must call InputsAreValid
                    // first, as the page does.
                    q.Fields.Administered.Add((container as AthenaBELVOLIOVaccinationQuestionDateContainer).Date.Value.ToAthenaDateString());
                }
            }
        }

        public bool InputsAreValid()
        {
            // An unchecked question is always valid, and so is a checked one with no rows.
            if ((BindingContext as AthenaBELVOLIOVaccincationQuestionContainerViewModel).IsChecked)
            {
                foreach (var container in DateListContainer.Children)
                {
                    if (!(container as AthenaBELVOLIOVaccinationQuestionDateContainer).Date.HasValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void AddNew_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " AddNew_Tapped");
            // Only the last row is checked, so empty rows earlier in the list, such as ones from
            // unparsed entries, do not block adding a new row.
            var prevContainer = DateListContainer.Children.LastOrDefault();
            if (prevContainer == null)
            {
                // With no rows yet, an empty row is added without any check.
                DateListContainer.Children.Add(
                    new AthenaBELVOLIOVaccinationQuestionDateContainer(null, RemoveDateCallback)
                    );
                return;
            }
            var prev = (prevContainer as AthenaBELVOLIOVaccinationQuestionDateContainer).Date;
            if (!prev.HasValue)
            {
                Application.Current.MainPage.DisplayAlert(null, "Please fill out the required information first", "OK");
                return;
            }

            DateListContainer.Children.Add(
                new AthenaBELVOLIOVaccinationQuestionDateContainer(null, RemoveDateCallback)
                );
        }

        private void CheckBoxContainer_Tapped(object sender, EventArgs e)
        {
            // Toggling changes only the view model; whether the dates are kept or discarded is
            // decided when FillFromDateList reads IsChecked.
            ViewModel.IsChecked = !ViewModel.IsChecked;
        }
        private ZalriNor.Views.Athena.ViewModels.AthenaBELVOLIOVaccincationQuestionContainerViewModel ViewModel
        {
            get { return BindingContext as ZalriNor.Views.Athena.ViewModels.AthenaBELVOLIOVaccincationQuestionContainerViewModel; }
        }

    }
}
