/*
 * Shows the glossary as an accordion. When the view model names an item to display, the page
 * expands the matching entry and adds a Home button. The constructor finds that entry by its
 * position in the view model's list. On the page's first appearance, it scrolls to the entry.
 * Tapping a video link opens a video page for the tapped item.
 */
using System;
using System.Linq;
using Syncfusion.XForms.Accordion;
using NAVIGATER.ViewModels;
using ZalriNor;
using Pelvomex.Shared.Models.CareUpdate.Glossary;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlossaryDetailPage : ContentPage
    {
        private GlossaryDetailPageViewModel ViewModel => BindingContext as GlossaryDetailPageViewModel;
        /// <summary>
        /// Set on first appearance so that returning from a pushed video page doesn't scroll again.
        /// </summary>
        bool scrolledOnce;

        public GlossaryDetailPage(GlossaryDetailPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();

            if (ViewModel.ItemToDisplay is not null)
            {
                // Matches on Id rather than on reference equality.
                GlossaryItemViewModel foundItem = ViewModel.GlossaryList.FirstOrDefault(itemViewModel => itemViewModel.Item.Id == ViewModel.ItemToDisplay.Id);

                if(foundItem is not null)
                {
                    // This list index is reused for accordion.Items, which assumes the accordion
                    // lists its items in the same order as GlossaryList.
                    int index = ViewModel.GlossaryList.IndexOf(foundItem);

                    // Expand the found item
                    ViewModel.AccordionItemToDisplay = accordion.Items[index];
                    ViewModel.AccordionItemToDisplay.IsExpanded = true;
                }
                

                // Home is added only when a specific item was requested.
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = "Home",
                    Command = new Command(() =>
                    {
                        EventLogger.LogEvent($"{GetType().Name} HomeButton_Clicked");
                        Navigation.PopToRootAsync();
                    })
                });
            }

            EventLogger.LogEvent($"{GetType().Name}");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // LOAD IN THE CORRECT VIEW
            if (!scrolledOnce)
            {
                scrolledOnce = true;
                accordion.BringIntoView(ViewModel.AccordionItemToDisplay);
            }

        }

        void VideoLink_Tapped(object sender, EventArgs e)  
        {
            EventLogger.LogEvent($"{GetType().Name} VideoLink_Tapped");
            // The tap parameter must be a GlossaryItemViewModel whose Item is a VideoGlossaryItem.
            VideoPage videoPage = new VideoPage(((e as TappedEventArgs).Parameter as GlossaryItemViewModel).Item as VideoGlossaryItem);
            Navigation.PushAsync(videoPage);
        }
    }
}
