using Pelvomex.Shared.Models.CareUpdate.Glossary;
using ZalriNor;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoPage : ContentPage
    {
        public VideoPage(VideoGlossaryItem item)
        {
            // The glossary item becomes the binding context before InitializeComponent, so
            // bindings in the XAML resolve against it as soon as they are created.
            BindingContext = item;
            InitializeComponent();
            // Each construction logs the page's runtime type name as an event.
            EventLogger.LogEvent(GetType().Name);
        }

        private void HomeButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " HomeButton_Clicked");
            // The pop is not awaited, so the handler returns before navigation back to the root
            // page finishes.
            Navigation.PopToRootAsync();
        }
    }
}
