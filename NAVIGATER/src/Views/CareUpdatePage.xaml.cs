/*
 * Shows one care update item, which is bound as the page's data, beneath a list of related
 * glossary entries looked up by id in the shared glossary store. Video entries get a video view,
 * plus a link when marked visible, while other entries appear only as visible links. Swiping right
 * logs the event and pops back, and the master gesture stays off while the page is on screen.
 */
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using ZalriNor;
using Microsoft.AppCenter.Analytics;
using NAVIGATER.ViewModels;
using NAVIGATER.Views.GlossaryItemViews;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CareUpdatePage : ContentPage
    {
        public CareUpdatePage(CareUpdateItem item)
        {
            BindingContext = item;
            
            InitializeComponent();
            if (item.GlossaryItemIds != null) foreach (var id in item.GlossaryItemIds)
            {
                // An id with no match in the store is skipped, and when the store holds duplicate
                // ids the first match wins.
                var itemToAdd = GlossaryStore.GlossaryItems.FirstOrDefault(g => g.Id == id); 
                if(itemToAdd != null)
                {
                    // The video view is added even when the entry is hidden, because Visible only
                    // controls whether the link is added after it.
                    if(itemToAdd is VideoGlossaryItem vid)
                    {
                        SupplementaryItemList.Children.Add(new VideoGlossaryItemView(vid));
                        if (itemToAdd.Visible) SupplementaryItemList.Children.Add(new GlossaryLinkView(itemToAdd));
                    }
                    else if(itemToAdd.Visible)
                    {
                        SupplementaryItemList.Children.Add(new GlossaryLinkView(itemToAdd));
                    }
                }
            }
        }

        private void CareUpdatePage_SwipedRight(object sender, SwipedEventArgs e)
        {

            EventLogger.LogEvent($"{this.GetType().Name} CareUpdatePage_SwipedRight");
            Navigation.PopAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var master = NavigaterUtils.GetMaster();
            // The gesture is turned off here and turned back on in OnDisappearing, so the two
            // overrides must stay paired.
            if (master != null) master.IsGestureEnabled = false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            var master = NavigaterUtils.GetMaster();
            if (master != null) master.IsGestureEnabled = true;
        }
    }
}
