using ZalriNor.Helpers;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;

namespace ZalriNor.ViewModels
{
    /// <summary>
    /// Use the following pattern to create a ViewModel.
    /// <code>
    /// public class HelloViewModel : BasePelvomexViewModel
    /// {
    ///     public HelloViewModel(INavigation page)
    ///         :base(page){}
    ///
    ///     public Command TestCommand => new Command(()=>{ HelperFunctions.Helloworld();});
    /// }
    /// 
    /// </code>
    /// </summary>
    public class BasePelvomexViewModel : ObservableObject
    {
        /// <summary>
        /// Left null by the parameterless constructor. Commands that navigate need it to be set
        /// first.
        /// </summary>
        public INavigation Navigation;

        /// <summary>
        /// Used where no navigation is needed, or where it is assigned later.
        /// </summary>
        public BasePelvomexViewModel()
        {
            
        }
        
        public BasePelvomexViewModel(INavigation navigation)
        {
            Navigation = navigation;
        }

        /// <summary>
        /// Displays a activity spinner pop up.
        /// </summary>
        public void ShowSpinner(string message = null)
        {
            // The spinner is a shared static pop-up, so calls from any view model show or hide the
            // same one.
            PelvomexActivitySpinnerPopUp.Show(message);
        }

        /// <summary>
        /// Hides the activity spinner pop up.
        /// </summary>
        public void HideSpinner()
        {
            PelvomexActivitySpinnerPopUp.Hide();
        }
    }
}
