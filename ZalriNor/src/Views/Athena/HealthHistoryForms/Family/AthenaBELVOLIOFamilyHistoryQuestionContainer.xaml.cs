/*
 * Shows one family history question with a row per family member field, keeping Question.Fields
 * and the FieldContainerList children in the same order. Adding appends a new field to both only
 * when the current last row has a relation. Removing deletes the field from both after the user
 * confirms. The parent page calls InputsAreValid and IsAnyInputEmpty to decide whether the section
 * can be completed.
 */
using System;
using System.Linq;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Family
{
    public partial class AthenaBELVOLIOFamilyHistoryQuestionContainer : ContentView
    {
        private readonly AthenaBELVOLIOFamilyHistorySectionQuestion Question;
        private readonly AthenaBELVOLIOFamilyHistorySection Section;

        public AthenaBELVOLIOFamilyHistoryQuestionContainer(AthenaBELVOLIOFamilyHistorySection section, AthenaBELVOLIOFamilyHistorySectionQuestion question)
        {
            InitializeComponent();

            Question = question;
            Section = section;

            BindingContext = Question;

            FillFieldContainer();
        }

        private void FillFieldContainer()
        {
            // A question that already has fields is marked checked so the existing answers show as
            // selected.
            if (Question.Fields.Count != 0)
            {
                Question.IsChecked = true;
            }

            foreach (AthenaBELVOLIOFamilyHistorySectionField field in Question.Fields)
            {
                FieldContainerList.Children.Add(new AthenaBELVOLIOFamilyHistoryFieldContainer(Question, field, Section.Fielddata, RemoveCallback));
            }
        }

        private async void RemoveCallback(AthenaBELVOLIOFamilyHistoryFieldContainer view)
        {
            EventLogger.LogEvent(GetType().Name + " RemoveCallback");

            // The alert goes through the application's main page because a ContentView cannot
            // display one itself.
            var deleteConfirmation = await Application.Current.MainPage.DisplayAlert(null, "Are you sure you want to delete this?", "Delete", "Cancel");

            if (deleteConfirmation)
            {
                // Removing from both the model list and the view keeps them aligned.
                Question.Fields.Remove(view.CurrentField);
                FieldContainerList.Children.Remove(view);
            }
        }

        public bool InputsAreValid()
        {
            if (FieldContainerList.Children.Count != 0)
            {
                // Only the last row is checked, and a missing or empty relation there makes the
                // question invalid.
                if (FieldContainerList.Children.Last() is AthenaBELVOLIOFamilyHistoryFieldContainer currentView)
                {
                    if (currentView.CurrentField.Relation.IsNullOrEmpty())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public bool IsAnyInputEmpty()
        {
            // A question with no rows counts as empty, which blocks completion on the parent page.
            if (FieldContainerList.Children.Count == 0)
            {
                return true;
            }

            return false;
        }

        public void AddButtonClick(object sender, EventArgs args)
        {
            EventLogger.LogEvent(GetType().Name + " AddCommand");

            if (InputsAreValid())
            {
                // New fields start with Default "Y" and are added to the model and the view
                // together.
                var field = new AthenaBELVOLIOFamilyHistorySectionField { Default = "Y" };
                Question.Fields.Add(field);
                FieldContainerList.Children.Add(new AthenaBELVOLIOFamilyHistoryFieldContainer(Question, field, Section.Fielddata, RemoveCallback));
            }
            else
            {
                Application.Current.MainPage.DisplayAlert(null, "Please complete the previous section first", "OK");
            }
        }
    }
}
