/*
 * Lists the user's attributes sorted by name and lets a row be deleted, viewed, copied or
 * overwritten, or a new name and value be added through two popups in turn. Every change is
 * written inside App.RealmWrite, then pushed with ServiceBridge.PushLocalUserAttributes, and then
 * the list is rebuilt so it shows the new state.
 */
using System.Linq;
using static ZalriNor.Data.Utils;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Models.Realm;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Diagnostics
{
    public partial class ShowAttributesPage : ContentPage
    {
        public ShowAttributesPage()
        {
            InitializeComponent();

            RefreshList();

            // ItemSelected also fires when the selection is cleared at the end of this handler,
            // which is why a null item is skipped.
            AttributeList.ItemSelected += async (sender, e) =>
            {
                if (e.SelectedItem != null)
                {
                    var att = (UserAttribute)e.SelectedItem;
                    // "Delete" is the destructive option. Any other result, including "Cancel",
                    // matches none of the branches below and does nothing.
                    var action = await DisplayActionSheet("Please select", "Cancel", "Delete", new[] { "Show Value", "Copy value", "Update value" });
                    if (action == "Delete")
                    {
                        // The write runs inside App.RealmWrite. Local changes are pushed next, and
                        // the list is rebuilt last so that it reflects the removal.
                        App.RealmWrite(() => { User.SI.RemoveAttribute(att.Name); });
                        ServiceBridge.PushLocalUserAttributes();
                        RefreshList();
                    }
                    else if (action == "Show Value")
                    {
                        Navigation.PushAsync(new DiagnosticsShowValuePage(att.Name, att.Value));
                    }
                    else if (action == "Copy value")
                    {
                        await Clipboard.SetTextAsync(att.Value);
                    }
                    else if(action == "Update value")
                    {
                        // The popup starts empty and is created without the validator argument
                        // used elsewhere.
                        var popup = new PelvomexInputPopUp("Enter a new value", Keyboard.Plain, "", (input) =>
                        {
                            Navigation.PopPopupAsync();
                            App.RealmWrite(() => { User.SI.SA(att.Name, input); });
                            ServiceBridge.PushLocalUserAttributes();
                            RefreshList();
                        }, (error) =>
                        {
                            DisplayAlert(null, error, "OK");
                        });
                        Navigation.PushPopupAsync(popup);
                    }
                }
                // Clearing the selection lets the same row be chosen again.
                AttributeList.SelectedItem = null;
            };
        }

        private void RefreshList()
        {
            // ToList takes a snapshot, so the list does not change until RefreshList runs again.
            AttributeList.ItemsSource = User.SI.UserAttributes.OrderBy(a => a.Name).ToList();
        }

        private void AddNew_Clicked(object sender, System.EventArgs e)
        {
            // The first popup closes before the second opens. The entered name is captured by the
            // inner callback and used once the value is entered.
            var popup = new PelvomexInputPopUp("Enter the name", Keyboard.Plain, "", (name) =>
            {
                Navigation.PopPopupAsync();
                var popup2 = new PelvomexInputPopUp("Enter the value", Keyboard.Plain, "", (value) =>
                {
                    Navigation.PopPopupAsync();
                    App.RealmWrite(() => { User.SI.SA(name, value); });
                    ServiceBridge.PushLocalUserAttributes();
                    RefreshList();
                }, (error) =>
                {
                    DisplayAlert(null, error, "OK");
                });
                Navigation.PushPopupAsync(popup2);

            }, (error) =>
            {
                DisplayAlert(null, error, "OK");
            });
            Navigation.PushPopupAsync(popup);

        }
    }
}
