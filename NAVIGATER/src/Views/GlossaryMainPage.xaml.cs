/*
 * Presents glossary categories and opens a detail page for the one the user taps. The page builds
 * its own view model once and logs its type name when constructed. Each tap handler logs its name,
 * wraps one of that view model's lists and a fixed title in a new detail view model, and pushes
 * the detail page onto this page's navigation stack.
 */
using NAVIGATER.ViewModels;

using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor;

namespace NAVIGATER.Views
{
    public partial class GlossaryMainPage : ContentPage
    {
        /// <summary>
        /// Created with the page, so every handler reads its lists from this same instance.
        /// </summary>
        readonly GlossaryMainPageViewModel ViewModel = new GlossaryMainPageViewModel();

        public GlossaryMainPage()
        {
            InitializeComponent();

            EventLogger.LogEvent((GetType().Name));
        }

        void ViewAll_Tapped(object sender, EventArgs e)
        {
            // The log entry is the page's type name plus the handler name, which matches the entry
            // the constructor writes.
            EventLogger.LogEvent(GetType().Name + " ViewAll_Tapped");

            // Each tap builds a new detail page and view model, so no state carries over between
            // visits.
            GlossaryDetailPage gdp = new GlossaryDetailPage(
                new GlossaryDetailPageViewModel()
                {
                    GlossaryList = ViewModel.All,
                    PageTitle = "View All",
                }
                );

            // The push is not awaited, so the handler returns before the navigation completes.
            this.Navigation.PushAsync(gdp);
        }

        void CareTerms_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CareTerms_Tapped");

            GlossaryDetailPage gdp = new GlossaryDetailPage(
                new GlossaryDetailPageViewModel()
                {
                    GlossaryList = ViewModel.CareTerms,
                    PageTitle = "Care Terms",
                }
                );

            this.Navigation.PushAsync(gdp);
        }

        void Acronyms_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Acronyms_Tapped");

            GlossaryDetailPage gdp = new GlossaryDetailPage(
                new GlossaryDetailPageViewModel()
                {
                    GlossaryList = ViewModel.Acronyms,
                    PageTitle = "Acronyms",
                }
                );

            this.Navigation.PushAsync(gdp);
        }

        void Medical_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " Medical_Tapped");

            GlossaryDetailPage gdp = new GlossaryDetailPage(
                new GlossaryDetailPageViewModel()
                {
                    GlossaryList = ViewModel.MedicalPersonel,
                    PageTitle = "Medical Personnel",
                }
                );

            this.Navigation.PushAsync(gdp);
        }
    }
}
