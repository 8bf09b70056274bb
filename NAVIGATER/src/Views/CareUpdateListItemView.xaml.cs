/*
 * Renders one care update as a list row with its time, title and optional description; a tap logs
 * an event and pushes a detail page for the item.
 */
using System;

using ZalriNor;

using Pelvomex.Shared;
using Models = Pelvomex.Shared.Models;
using Pelvomex.Shared.Models;
using Pelvomex.Shared.Models.CareUpdate;

using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;


namespace NAVIGATER.Views
{
    public partial class CareUpdateListItemView : ContentView
    {
        readonly CareUpdateItem Item;
        public CareUpdateListItemView(CareUpdateItem item)
        {
            InitializeComponent();

            Item = item;

            // An unset DateTime leaves the label at its XAML text rather than showing midnight.
            if(Item.DateTime != default(System.DateTime)){
                // The "t" format gives the culture's short time, e.g. 2:30 PM in en-US.
                DateLabel.Text = String.Format("{0:t}", Item.DateTime);
            }

            TitleLabel.Text = Item.Title;

            if(!String.IsNullOrEmpty(Item.Description)){
                DescriptionLabel.Text = Item.Description;
            }
        }

        private void CareUpdateListItemView_Tapped(object sender, System.EventArgs e)
        {
            EventLogger.LogEvent($"{GetType().Name} CareUpdateListItemView_Tapped");

            Navigation.PushAsync(new CareUpdatePage(Item));
        }
    }
}
