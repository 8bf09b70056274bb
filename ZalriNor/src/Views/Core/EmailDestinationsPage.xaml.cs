/*
 * Lets the user view, add and delete a list of email addresses kept per assessment as a JSON
 * string array in one user attribute, whose key is "email_list_" followed by assessmentName (a
 * name formatting as "Intake" gives "email_list_Intake"). Each change reads that attribute,
 * deserializes it, edits the list, and writes the serialized list back inside App.RealmWrite with
 * Status set to 0, then rebuilds the list view from storage. Adding goes through an input popup,
 * deleting through tapping a row and confirming. Closing calls PushLocalUserAttributes before
 * leaving the modal.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core {
    public partial class EmailDestinationsPage : ContentPage {
        readonly AssessmentName assessmentName;

        public EmailDestinationsPage (AssessmentName name, string friendlyAssessmentName) {
            InitializeComponent ();
            assessmentName = name;
            TitleLabel.Text = friendlyAssessmentName + " Email Destinations";
            RefreshList ();
            // The selection is cleared at once so the same row can be tapped again; that clearing
            // raises this handler again with a null item, which the null check ignores.
            EmailList.ItemSelected += async (object _, SelectedItemChangedEventArgs e) => {
                if (e.SelectedItem != null) {
                    EmailList.SelectedItem = null;
                    if (await DisplayAlert (null, "Delete this email?", "Yes", "Cancel")) {
                        // e still holds the tapped item after the selection was cleared, and its
                        // URL is the stored address string.
                        DeleteEmail ((e.SelectedItem as EmailAddressItem).URL);
                    }
                }
            };
            AddButton.GestureRecognizers.Add (new TapGestureRecognizer {
                Command = new Command (() => {
                    // On success the popup is dismissed on the main thread, and any failure to pop
                    // is swallowed so the address is still saved.
                    Navigation.PushPopupAsync (new PelvomexInputPopUp ("Please enter the email address", Keyboard.Email, User.SI.Email, true, (field) => {
                        Device.BeginInvokeOnMainThread (async () => {
                            try {
                                await Navigation.PopPopupAsync ();
                            } catch { }
                            InsertEmail (field);
                            RefreshList ();
                        });

                    }, (error) => {
                        DisplayAlert (null, error, "OK");
                    }));
                })
            });
            CloseButton.GestureRecognizers.Add (new TapGestureRecognizer {
                Command = new Command (() => {
                    Services.Pelvomex.ServiceBridge.PushLocalUserAttributes ();
                    Navigation.PopModalAsync ();
                })
            });
        }
        void RefreshList () {
            // Clearing ItemsSource first makes the ListView drop its old rows before it binds the
            // freshly built list.
            EmailList.ItemsSource = null;
            EmailList.ItemsSource = GetEmailList ();
        }

        void InsertEmail (string email) {
            List<string> list = new List<string> ();
            UserAttribute userAttribute = User.SI.GetAttribute (string.Format ("{0}_{1}", "email_list", assessmentName));
            if (userAttribute == null) {
                list.Add (email);
            } else {
                // If the stored value cannot be parsed, the list stays empty, so the stored value
                // is replaced by just the new address.
                try {
                    list = JsonConvert.DeserializeObject<List<string>> (userAttribute.Value);
                } catch { }
                if (!list.Contains (email)) {
                    list.Add (email);
                }
            }

            // The list is written back with SA and Status set to 0 in a single Realm write.
            App.RealmWrite (() => {
                User.SI.SA (string.Format ("{0}_{1}", "email_list", assessmentName), JsonConvert.SerializeObject (list));
                User.SI.Status = 0;
            });
            RefreshList ();
        }
        void DeleteEmail (string email) {
            List<string> list = new List<string> ();
            UserAttribute userAttribute = User.SI.GetAttribute (string.Format ("{0}_{1}", "email_list", assessmentName));
            // With nothing stored there is nothing to remove, and no write happens.
            if (userAttribute == null) return;
            try {
                list = JsonConvert.DeserializeObject<List<string>> (userAttribute.Value);
            } catch { }
            // Remove drops only the first exact match; an address that is absent leaves the list
            // unchanged, but it is still written back.
            list.Remove (email);
            App.RealmWrite (() => {
                User.SI.SA (string.Format ("{0}_{1}", "email_list", assessmentName), JsonConvert.SerializeObject (list));
                User.SI.Status = 0;
            });
            RefreshList ();
        }

        /// <summary>
        /// Builds one EmailAddressItem per stored string, with URL holding the address; an absent
        /// attribute yields an empty list.
        /// </summary>
        List<EmailAddressItem> GetEmailList () {
            UserAttribute userAttribute = User.SI.GetAttribute (string.Format ("{0}_{1}", "email_list", assessmentName));
            if (userAttribute == null) {
                return new List<EmailAddressItem> ();
            } else {
                List<string> list = new List<string> ();
                try {
                    list = JsonConvert.DeserializeObject<List<string>> (userAttribute.Value);
                } catch { }
                List<EmailAddressItem> result = new List<EmailAddressItem> ();
                foreach (string email in list) {
                    result.Add (new EmailAddressItem { URL = email });
                }
                return result;
            }
        }
    }
}
