/*
 * Lists milestones from a MilestoneListPageViewModel. Each selection goes to the view model and is
 * then cleared, each appearance rebuilds the list through UpdateItemsSource, and Home pops back to
 * the root page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using ZalriNor.Constants;
using ZalriNor.ViewModels.Milestones;
using ZalriNor.Views.Core.Components;

namespace ZalriNor.Views.Core.Milestones
{
    public partial class MilestoneListPage : ContentPage
    {
        /// <summary>
        /// Null if the BindingContext is replaced by another type.
        /// </summary>
        MilestoneListPageViewModel ViewModel => BindingContext as MilestoneListPageViewModel;

        public MilestoneListPage(MilestoneListPageViewModel vm)
        {
            BindingContext = vm;
            InitializeComponent();
        }

        void ItemSelected(System.Object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row be picked again; the ItemSelected it raises
            // carries null and is skipped here.
            if (e.SelectedItem != null)
            {
                ViewModel.MilestoneListItemSelected(e.SelectedItem as MilestoneListItemViewModel);
                MilestoneListView.SelectedItem = null;
            }
        }

        private void HomeButton_Clicked(object sender, EventArgs eventArgs)
        {
            Navigation.PopToRootAsync();
        }

        protected override void OnAppearing()
        {
            // Refreshed on every appearance, so the list is rebuilt each time the page comes back
            // into view.
            ViewModel.UpdateItemsSource();
            base.OnAppearing();
        }

    }
}
