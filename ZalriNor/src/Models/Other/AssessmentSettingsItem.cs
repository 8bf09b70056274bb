/*
 * Builds one settings block for an assessment as a vertical stack: a title, an Email Destinations
 * row and, when includeDropbox is true, a Delivery Type row before it and a Dropbox Destination
 * row after it. Each row is a padded ContentView around a label, with a tap gesture that logs an
 * event and then opens a popup or a modal page. Choices made in the popups are written to the
 * shared User.SI object inside Utils.App.RealmWrite, together with Status = 0. Validation errors
 * go back to the caller through messageCallback.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using System;
using Xamarin.Forms;

namespace ZalriNor.Models.Other
{
    public class AssessmentSettingsItem : StackLayout
    {

        /// <summary>
        /// title is shown as-is and also names the Email Destinations page; messageCallback is
        /// handed to the input popup and receives the validation message below.
        /// </summary>
        public AssessmentSettingsItem(string title, AssessmentName assessmentName, bool includeDropbox, Action<string> messageCallback)
        {
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.Children.Add(new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.FromHex("#414950"),
                Text = title,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            });

            // The delivery type row is added only with includeDropbox, since two of the three
            // answers it saves involve Dropbox.
            if(includeDropbox){
                var deliveryTypeLabel = new Label()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Text = "Delivery Type",
                    TextColor = Color.FromHex("#9E9E9E"),
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                };
                // The ContentView is the tappable row; its vertical padding adds height around the
                // label.
                var deliveryTypeButton = new ContentView
                {
                    Padding = new Thickness(0, 8),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Content = deliveryTypeLabel
                };
                deliveryTypeButton.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        EventLogger.LogEvent($"{assessmentName} Delivery Type Button");

                        // A fresh Assessment only carries the current choice into the popup under
                        // delivery_type; nothing here writes it to the database.
                        var userSettings = new Models.Realm.Assessment();
                        // The current delivery type maps to answer 0, 1 or 2; IGNORE, NONE and
                        // TRAC all map to -1, a value the callback below never saves.
                        switch (User.SI.GetDeliveryType(assessmentName))
                        {
                            case DeliveryType.EMAIL:
                                userSettings.UM("delivery_type", 0);
                                break;
                            case DeliveryType.DROPBOX:
                                userSettings.UM("delivery_type", 1);
                                break;
                            case DeliveryType.EMAIL_AND_DROPBOX:
                                userSettings.UM("delivery_type", 2);
                                break;
                            case DeliveryType.IGNORE:
                            case DeliveryType.NONE:
                            case DeliveryType.TRAC:
                                userSettings.UM("delivery_type", -1);
                                break;
                        }

                        // Example: an assessment name printing as Abc gives the key
                        // delivery_type_abc, so each assessment keeps its own delivery setting on
                        // the user.
                        var attributeName = "delivery_type_" + assessmentName.ToString().ToLower();

                        this.Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions
                        {
                            Question = PelvomexQuestion.Templates.Delivery(),
                            Assessment = userSettings,
                            Callback = (_, ans) => Device.BeginInvokeOnMainThread(async () =>
                            {
                                // Errors from closing the popup are swallowed, so the chosen
                                // answer is still saved.
                                try
                                {
                                    await this.Navigation.PopPopupAsync();
                                }
                                catch
                                {
                                }

                                // The answer is parsed as a number: 0, 1 and 2 pick email, Dropbox
                                // or both, and any other value leaves the stored setting
                                // untouched. Example: answer 1 stores "dropbox", the lowercase
                                // enum name.
                                var n = double.Parse(ans);
                                if (n == 0)
                                {
                                    // The attribute and Status are set inside one RealmWrite, so
                                    // they are committed together.
                                    Utils.App.RealmWrite(() =>
                                    {
                                        User.SI.SA(attributeName, DeliveryType.EMAIL.ToString().ToLower());
                                        User.SI.Status = 0; // to preserve the updated date20200218
                                    });
                                }
                                else if (n == 1)
                                {
                                    Utils.App.RealmWrite(() =>
                                    {
                                        User.SI.SA(attributeName, DeliveryType.DROPBOX.ToString().ToLower());
                                        User.SI.Status = 0; // to preserve the updated date20200218
                                    });
                                }
                                else if (n == 2)
                                {
                                    Utils.App.RealmWrite(() =>
                                    {
                                        User.SI.SA(attributeName, DeliveryType.EMAIL_AND_DROPBOX.ToString().ToLower());
                                        User.SI.Status = 0; // to preserve the updated date20200218
                                    });
                                }
                            })
                        }));

                    })
                });
                this.Children.Add(deliveryTypeButton);
            }

            var destinationLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Text = "Email Destinations",
                TextColor = Color.FromHex("#9E9E9E"),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            var destinationButton = new ContentView
            {
                Padding = new Thickness(0, 8),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Content = destinationLabel
            };
            destinationButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    EventLogger.LogEvent($"{assessmentName} Email Destinations Button");
                    // Every "Settings" is removed from the title to name the page. Example:
                    // "Intake Settings" becomes "Intake".
                    this.Navigation.PushModalAsync(new EmailDestinationsPage(assessmentName, title.Replace("Settings", "").Trim()));
                })
            });
            this.Children.Add(destinationButton);

            // The Dropbox destination row is shown only with includeDropbox.
            if(includeDropbox){
                var dropboxLabel = new Label()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Text = "Dropbox Destination",
                    TextColor = Color.FromHex("#9E9E9E"),
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                };
                var dropboxButton = new ContentView
                {
                    Padding = new Thickness(0, 8),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Center,
                    Content = dropboxLabel
                };
                dropboxButton.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        EventLogger.LogEvent($"{assessmentName} Dropbox Destination Button");

                        // The input popup calls back with the entered text. Only the accepted path
                        // below pops the popup; rejected text is reported through messageCallback
                        // and is not saved.
                        this.Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter the destination information", Keyboard.Plain, "", dest =>
                        {
                            // Text is accepted only if it contains the "Dropbox:" marker and what
                            // remains after removing every occurrence of the marker is exactly
                            // "Test", or contains the FriendlyName of any entry in
                            // FunctionManager.AvailableFunctions. Example: "Dropbox:Test" leaves
                            // "Test" and is accepted; text without the marker is always rejected.
                            var correct = false;
                            // verify the destination
                            if (dest.Contains("Dropbox:")) // verify if the dropbox folder exists
                            {
                                var folderName = dest.Replace("Dropbox:", "");
                                if (folderName.Equals("Test"))
                                {
                                    correct = true;
                                }
                                else
                                {
                                    // A single match is enough; the loop does not stop early, but
                                    // the result is the same.
                                    foreach (var ds in FunctionManager.AvailableFunctions)
                                    {
                                        if (folderName.Contains(ds.FriendlyName))
                                        {
                                            correct = true;
                                        }
                                    }
                                }
                            }
                            if (correct)
                            {
                                Utils.App.RealmWrite(() =>
                                {
                                    // The full entered text is stored, marker included.
                                    User.SI.SetDropboxDestination(assessmentName, dest);
                                    User.SI.Status = 0; // to preserve the updated date20200218
                                });
                                // Closing the popup is posted to the main thread after the write.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    this.Navigation.PopPopupAsync();
                                });
                            }
                            else
                            {
                                messageCallback("Incorrect information");
                            }
                        }, messageCallback));
                    })
                });
                this.Children.Add(dropboxButton);
            }
        }
    }
}
