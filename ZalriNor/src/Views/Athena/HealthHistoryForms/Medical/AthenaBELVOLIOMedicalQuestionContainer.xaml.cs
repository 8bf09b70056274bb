/*
 * Shows one medical-history question as a view bound to its own view model, and flips that view
 * model's checked state each time the question is tapped.
 */
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Athena.ViewModels;
using System;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Medical
{
    public partial class AthenaBELVOLIOMedicalQuestionContainer : ContentView
    {
        public AthenaBELVOLIOMedicalQuestionContainer(AthenaBELVOLIOMedicalSectionQuestion currentQuestion)
        {
            InitializeComponent();
            BindingContext = new AthenaBELVOLIOMedicalQuestionContainerViewModel(currentQuestion);
        }

        private void Question_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Question_Tapped");
            var viewModel = BindingContext as AthenaBELVOLIOMedicalQuestionContainerViewModel;
            // Relies on BindingContext still holding the view model assigned in the constructor.
            viewModel.IsChecked = !viewModel.IsChecked;
        }
    }
}
