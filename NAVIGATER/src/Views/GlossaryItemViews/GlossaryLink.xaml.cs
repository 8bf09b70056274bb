/*
 * Opens a detail page for one glossary item when the view is tapped, logging the tap first and
 * passing the item along with a list taken from the view's own view model.
 */
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using ZalriNor;
using NAVIGATER.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views.GlossaryItemViews
{
    public partial class GlossaryLinkView : ContentView
    {
        /// <summary>
        /// Each view creates its own view model, whose All list becomes the detail page's list.
        /// </summary>
        readonly GlossaryMainPageViewModel ViewModel = new GlossaryMainPageViewModel();
        readonly GlossaryItem GlossaryItem;
        public GlossaryLinkView(GlossaryItem glossaryItem)
        {
            InitializeComponent();
            GlossaryItem = glossaryItem;
		}

        async void GlossaryLinkView_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " GlossaryLinkView_Tapped");
            // The detail page gets the full list, the fixed "View All" title, and this view's item
            // as the one to show.
            var detailPage = new GlossaryDetailPage(new NAVIGATER.ViewModels.GlossaryDetailPageViewModel() { GlossaryList = ViewModel.All, PageTitle = "View All", ItemToDisplay = GlossaryItem });
            
            await Navigation.PushAsync(detailPage);
        }
    }
}
