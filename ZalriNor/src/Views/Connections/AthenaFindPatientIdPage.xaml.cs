/*
 * Code-behind for a patient lookup form. It hands the page's navigation to its view model, makes
 * the view model the binding context, and exposes commands that move keyboard focus forward and
 * back across the first-name, last-name and date-of-birth entries.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex;
using ZalriNor.ViewModels.Athena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Connections {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AthenaFindPatientIdPage : ContentPage {
        public AthenaFindPatientIdPage(AthenaFindPatientIdPageViewModel viewModel) {
            // Navigation is given to the view model before it becomes the binding context, so
            // anything bound to it already has navigation available.
            viewModel.Navigation = Navigation;
            BindingContext = viewModel;
            InitializeComponent();
        }

        public Command Entry_DoneButtonTapped => new Command(() => {});
        /// <summary>
        /// Each of these properties builds a new Command on every read. Down steps from first name
        /// to last name to date of birth, and up steps back.
        /// </summary>
        public Command FirstNameEntry_DownButtonTapped => new Command(() => {
            LastNameEntry.Focus();
        });
        public Command LastNameEntry_DownButtonTapped => new Command(() => {
            DobEntry.Focus();
        });
        public Command LastNameEntry_UpButtonTapped => new Command(() => {
            FirstNameEntry.Focus();
        });
        public Command DobEntry_UpButtonTapped => new Command(() => {
            LastNameEntry.Focus();
        });
    }
}
