/*
 * Modal page that logs when it is created and when its close handler runs, then removes itself
 * from the modal navigation stack.
 */
using ZalriNor;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoodbyePage : ContentPage
    {
        public GoodbyePage()
        {
            InitializeComponent();
            // The runtime type name is logged, so a subclass would log under its own name.
            EventLogger.LogEvent(GetType().Name);
        }

        public void CloseButtonClicked(object sender, EventArgs args)
        {
            EventLogger.LogEvent(GetType().Name + " CloseButtonClicked");
            // This pops the topmost modal page, which is this page when it was pushed modally.
            Navigation.PopModalAsync();
        }
    }
}
