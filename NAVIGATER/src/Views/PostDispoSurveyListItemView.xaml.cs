/*
 * Shows one PostDispoSurveyCareUpdateItem through data binding; tapping it logs the tap and opens
 * the survey navigation page modally.
 */
using System;
using ZalriNor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostDispoSurveyListItemView : ContentView
    {
        public PostDispoSurveyListItemView(Models.PostDispoSurveyCareUpdateItem item)
        {
            // The item is bound before the XAML loads, so bindings evaluate against it from the
            // start.
            BindingContext = item;

            InitializeComponent();

            EventLogger.LogEvent(GetType().Name);
        }

        void PostDispoSurveyListItemView_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} PostDispoSurveyListItemView_Tapped");
            // The push is not awaited, so the handler returns while the page is still opening.
            Navigation.PushModalAsync(SurveyHelpers.GetPostDispoSurveyNavigationPage(true));
        }
    }
}
