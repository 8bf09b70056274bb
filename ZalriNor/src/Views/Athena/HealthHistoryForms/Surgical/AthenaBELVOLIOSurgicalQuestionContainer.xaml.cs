/*
 * Shows one surgical question with an editable list of date rows. The constructor wraps the
 * question in a view model and builds a row for each stored surgery date that parses, logging the
 * ones that do not. The visible rows are the working state: AddNew_Tapped appends rows,
 * RemoveDateCallback removes them after confirmation, and only FillFromDateList copies them back
 * into Fields.Surgerydate, replacing the old list. InputsAreValid must pass first, because
 * FillFromDateList reads each row's date value directly.
 */
using System;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Surgical
{
    public partial class AthenaBELVOLIOSurgicalQuestionContainer
    {
        public StackLayout DateListContainer => dateListContainer;

        public AthenaBELVOLIOSurgicalQuestionContainer(AthenaBELVOLIOSurgicalSectionQuestion currentQuestion)
        {
            InitializeComponent();
            BindingContext = new AthenaBELVOLIOSurgicalQuestionContainerViewModel(currentQuestion);
            RefreshDateListContainer();
        }

        private void RefreshDateListContainer()
        {
            DateListContainer.Children.Clear();
            var currentQuestion = (BindingContext as AthenaBELVOLIOSurgicalQuestionContainerViewModel)!.Question;
            // If the question has no fields or no dates, no rows are built.
            if (currentQuestion.Fields?.Surgerydate == null) return;
            foreach (var dateString in currentQuestion.Fields.Surgerydate)
                if (DateTime.TryParse(dateString, out var parsedDate))
                {
                    DateListContainer.Children.Add(
                        new AthenaBELVOLIOSurgicalQuestionDateContainer(parsedDate, RemoveDateCallback));
                }
                else
                {
                    // A date that does not parse gets no row, so it also disappears from the
                    // question once FillFromDateList rebuilds the list.
                    EventLogger.LogError(GetType().Name + " RefreshDateListContainer ParseSurgeryDate",
                        new System.Collections.Generic.Dictionary<string, string>
                        {
                            {"date", dateString}
                        });
                }
        }

        private async void RemoveDateCallback(AthenaBELVOLIOSurgicalQuestionDateContainer dateContainer)
        {
            EventLogger.LogEvent(GetType().Name + " RemoveDateCallback");
            var delete = await Application.Current.MainPage.DisplayAlert(null, "Are you sure you want to delete this?",
                "Delete",
                "Cancel");
            if (delete) DateListContainer.Children.Remove(dateContainer);
        }

        public void FillFromDateList()
        {
            var currentQuestion = (BindingContext as AthenaBELVOLIOSurgicalQuestionContainerViewModel)!.Question;
            currentQuestion.Fields ??= new AthenaBELVOLIOSurgicalSectionFields();
            // The list is replaced, not appended to; with zero rows it ends up empty and Default
            // is left unchanged.
            currentQuestion.Fields.Surgerydate = new();
            foreach (View view in DateListContainer.Children)
            {
                // Default is set to "Y" only when at least one row exists.
                currentQuestion.Fields.Default = "Y";
                currentQuestion.Fields.Surgerydate.Add((view as AthenaBELVOLIOSurgicalQuestionDateContainer)!.Date!.Value
                    .ToAthenaDateString());
            }
        }

        public bool InputsAreValid()
        {
            foreach (View view in DateListContainer.Children)
            {
                var container = view as AthenaBELVOLIOSurgicalQuestionDateContainer;
                if (!container!.Date.HasValue) return false;
            }

            return true;
        }

        private void AddNew_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " AddNew_Tapped");
            // A new row is added only when the last row has a date, so this button leaves at most
            // one empty row at the end; the first row is always allowed.
            var lastContainer = DateListContainer.Children.LastOrDefault();
            if (lastContainer == null)
            {
                DateListContainer.Children.Add(
                    new AthenaBELVOLIOSurgicalQuestionDateContainer(null, RemoveDateCallback));
                return;
            }

            var container = lastContainer as AthenaBELVOLIOSurgicalQuestionDateContainer;
            if (!container!.Date.HasValue)
            {
                Application.Current.MainPage.DisplayAlert(null, "Please fill out the required information first", "OK");
                return;
            }

            DateListContainer.Children.Add(
                new AthenaBELVOLIOSurgicalQuestionDateContainer(null, RemoveDateCallback));
        }
    }
}
