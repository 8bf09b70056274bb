/*
 * Shows one survey entry as a tappable row: the constructor fills in the title and any subtitle,
 * and keeps the item so that a tap can log the event and modally open that item's survey page by
 * its question id.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor;
using NAVIGATER.Models;

namespace NAVIGATER.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SurveyListItemView : ContentView
    {

        readonly SurveyCareUpdateItem Item;
        public SurveyListItemView(SurveyCareUpdateItem item)
        {
            InitializeComponent();

            Item = item;

            TitleLabel.Text = item.Title;
            // The subtitle is shown only when the text is non-empty.
            if (!string.IsNullOrEmpty(item.SubTitle))
            {
                SubTitle.IsVisible = true;
                SubTitle.Text = item.SubTitle;
            }
        }

        private void SurveyListItemView_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " SurveyListItemView_Tapped");
            // The modal push is not awaited.
            Navigation.PushModalAsync(SurveyHelpers.GetCareJourneySurveyNavigationPage(Item.QuestionId));
        }
    }
}
