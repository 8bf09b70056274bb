/*
 * Base page for choosing assessment forms. It also runs popup flows that ask for a patient
 * identifier, a language, or both, and passes the results to a caller's callback. In the pin
 * flows, an input popup checks the entry with Validation.Clinic.IsValidPin and shows its error
 * text in an alert. After the user confirms, the popup is popped and either the callback runs or
 * the language question opens. The form list is built per category, and each tap toggles a name in
 * SelectedForms, which derived pages can read. Spinner, settings icon and alert helpers wrap
 * controls declared in the XAML.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Effects;
using ZalriNor.Models.Other;
using ZalriNor.Models.Question;
using ZalriNor.Views.Core.Components;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core
{
    public abstract partial class BaseAssessmentSelectionPage : ContentPage
    {

        /// <summary>
        /// Gives code outside the page access to the nextButton declared in the XAML; it returns
        /// the same control on every read.
        /// </summary>
        public NextButton NextButton
        {
            get
            {
                return nextButton;
            }
        }

        /// <summary>
        /// Assessment names that are currently toggled on, in tap order. A name is added only when
        /// Contains is false, so it appears once at most. The list is emptied whenever the tiles
        /// are rebuilt.
        /// </summary>
        protected List<AssessmentName> SelectedForms = new List<AssessmentName>();

        #region Constructors
        ///-----------------------------------------------------------------
        protected BaseAssessmentSelectionPage() : base()
        {
            // This must run before any named XAML control (nextButton, formsStackLayout,
            // settingsIcon, activitySpinner) is used, or those fields are still null.
            InitializeComponent();
            // Logs the runtime type, so each derived page records its own name rather than the
            // base class name.
            EventLogger.LogEvent(GetType().Name);
        }
        #endregion

        #region Methods
        ///-----------------------------------------------------------------
        public void AskForPinAndLanguage(Action<string, LANG> callback, Keyboard keyboard = null)
        {
            // Callers that pass no keyboard get the numeric one.
            keyboard ??= Keyboard.Numeric;
            // The push is not awaited, so this method returns at once and results arrive only
            // through the callback.
            Navigation.PushPopupAsync(
                new PelvomexInputPopUp(
                    "Please enter patient identification",
                    keyboard,
                    Utils.GetDefaultInput(),
                    (string pin) =>
                    {
                        // Moves the dialog and navigation onto the main thread. The pin popup
                        // stays open while the confirm dialog is showing.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            var title = (string)null;
                            var message = "Please confirm the patient id:\n\n" + pin;
                            var confirmButton = "Confirm";
                            var cancelButton = "Cancel";
                            // DisplayAlert returns true for Confirm. On Cancel nothing else
                            // happens, and the pin popup is still there for another try.
                            if (await DisplayAlert(title, message, confirmButton, cancelButton))
                            {
                                try
                                {
                                    // Any exception from the pop is caught and ignored, so the
                                    // language question still follows.
                                    await Navigation.PopPopupAsync();
                                }
                                catch (Exception e)
                                {
                                }
                                // Opens the language question next. The lambda keeps the confirmed
                                // pin so both values can be passed together.
                                await Navigation.PushPopupAsync(
                                    new QuestionPopUp(
                                        new QuestionPopUpOptions
                                        {
                                            Question = PelvomexQuestion.Templates.Language(),
                                            Callback = (_, answer) =>
                                            {
                                                Device.BeginInvokeOnMainThread(async () =>
                                                {
                                                    try
                                                    {
                                                        await Navigation.PopPopupAsync();
                                                    }
                                                    catch (Exception e)
                                                    {
                                                    }
                                                    // The answer is parsed as a double and truncated to
                                                    // int before the cast. For example, "2" or "2.7"
                                                    // both become 2, so (LANG)2.
                                                    var lang = (LANG)(int)double.Parse(answer);
                                                    // Runs after the question popup has been popped, on
                                                    // the main thread.
                                                    callback(pin, lang);
                                                });
                                            }
                                        }
                                    ), animate: true);
                            }
                        });
                    },
                    (string error) =>
                    {
                        // The task is discarded, so the handler does not wait for the alert to be
                        // dismissed.
                        _ = DisplayAlert((string)null, error, "OK");
                    },
                    Validation.Clinic.IsValidPin
                ),
                animate: true);
        }

        ///-----------------------------------------------------------------
        public void AskForPin(Action<string> callback, Keyboard keyboard = null)
        {
            // Same as AskForPinAndLanguage up to the confirm dialog, but the callback gets only
            // the pin.
            keyboard ??= Keyboard.Numeric;
            Navigation.PushPopupAsync(
                new PelvomexInputPopUp(
                    "Please enter patient identification",
                    keyboard,
                    Utils.GetDefaultInput(),
                    (string pin) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            var title = (string)null;
                            var message = "Please confirm the patient id:\n\n" + pin;
                            var confirmButton = "Confirm";
                            var cancelButton = "Cancel";
                            if (await DisplayAlert(title, message, confirmButton, cancelButton))
                            {
                                try
                                {
                                    await Navigation.PopPopupAsync();
                                }
                                catch (Exception e)
                                {
                                }
                                // Reached only on Confirm, after the attempt to close the pin
                                // popup.
                                callback(pin);
                            }
                        });
                    },
                    (string error) =>
                    {
                        _ = DisplayAlert((string)null, error, "OK");
                    },
                    Validation.Clinic.IsValidPin
                ),
                animate: true);
        }

        ///-----------------------------------------------------------------
        public void AskForLanguage(Action<LANG> callback)
        {
            // The language question on its own, pushed without await.
            Navigation.PushPopupAsync(
                new QuestionPopUp(
                    new QuestionPopUpOptions
                    {
                        Question = PelvomexQuestion.Templates.Language(),
                        Callback = (_, answer) =>
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                try
                                {
                                    await Navigation.PopPopupAsync();
                                }
                                catch (Exception e)
                                {
                                }
                                // Same conversion as in AskForPinAndLanguage: parse as a double,
                                // truncate, then cast to LANG.
                                var lang = (LANG)(int)double.Parse(answer);
                                callback(lang);
                            });
                        }
                    }
                ), animate: true);
        }

        /// <summary>
        /// Rebuilds the list from scratch: a bold header for each named category, followed by one
        /// tappable tile per form. SelectedForms is cleared here as well, so it matches the tiles,
        /// which all start out unselected.
        /// </summary>
        protected void SetMultipleSelectionAssessmentItems(List<CategoryItem> AllForms)
        {
            formsStackLayout.Children.Clear();
            SelectedForms.Clear();

            foreach (var item in AllForms)
            {
                // A category with a null or empty name gets no header, so its tiles run straight
                // on from the previous group.
                if (!string.IsNullOrEmpty(item.CategoryName))
                {
                    // The top margin is 0 only when the stack is still empty, so the first header
                    // sits flush. Later headers get 16 above them, and tiles count too, so a named
                    // category after an unnamed one is spaced.
                    formsStackLayout.Children.Add(new Label
                    {
                        Text = item.CategoryName.ToUpper(),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.Start,
                        TextColor = Color.FromHex("#414950"),
                        FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                        FontAttributes = FontAttributes.Bold,
                        Margin = (formsStackLayout.Children.Count == 0) ? 0: new Thickness(0, 16, 0, 0)
                    });
                }
                foreach (var form in item.FormItems)
                {
                    var formItemContainer = new ContentView
                    {
                        Content = new Label
                        {
                            Text = form.FormName,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            HorizontalTextAlignment = TextAlignment.Start,
                            VerticalTextAlignment = TextAlignment.Center,
                            TextColor = Color.FromHex("#414950"),
                            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                        },
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.White,
                        Padding = new Thickness(24, 16)
                    };
                    // Each tile gets its own RoundedCornersEffect instance, built with the tile
                    // itself.
                    formItemContainer.Effects.Add(new RoundedCornersEffect(formItemContainer, true));

                    // Each tap command captures this loop's form and formItemContainer, so it
                    // toggles only its own tile.
                    formItemContainer.GestureRecognizers.Add(
                        new TapGestureRecognizer
                        {
                            Command = new Command(
                                () =>
                                {
                                    // Whether a tile is selected comes from SelectedForms, not
                                    // from the tile. If two tiles share an AssessmentName, tapping
                                    // the second one removes the name that the first added, and
                                    // the first tile keeps its blue look.
                                    if (!SelectedForms.Contains(form.AssessmentName))
                                    {
                                        ((Label)((ContentView)formItemContainer).Content).TextColor = Color.White;
                                        // Selected look: white text on the blue from Constants.UI.
                                        // The else branch restores dark text on white.
                                        formItemContainer.BackgroundColor = Constants.UI.PelvomexBlue;
                                        SelectedForms.Add(form.AssessmentName);
                                    }
                                    else
                                    {
                                        ((Label)((ContentView)formItemContainer).Content).TextColor = Color.FromHex("#414950");
                                        formItemContainer.BackgroundColor = Color.White;
                                        // Since each name is added only once, this removes it
                                        // completely.
                                        SelectedForms.Remove(form.AssessmentName);
                                    }
                                }
                            )
                        }
                    );

                    // Tiles follow their header in FormItems order.
                    formsStackLayout.Children.Add(formItemContainer);
                }
            }
        }
        #endregion

        protected void EnableSettingsIcon()
        {
            // Derived pages call this to show the icon; nothing here hides it again.
            settingsIcon.IsVisible = true;
        }

        protected void SettingsIcon_Tapped(object sender, EventArgs e)
        {
            // Opens settings through the app object that Utils exposes.
            Utils.App.OpenSettingsPage();
        }

        protected void ShowSpinner(string message = "Please wait")
        {
            // The spinner stays until HideSpinner is called, so each Show needs a matching Hide.
            activitySpinner.Show(message);
        }
        protected void HideSpinner()
        {
            activitySpinner.Hide();
        }

        protected void DisplayMessage(string message)
        {
            // Queued onto the main thread, so this can be called from any thread and returns
            // before the alert appears.
            Device.BeginInvokeOnMainThread(() =>
            {
                _ = DisplayAlert((string)null, message, "OK");
            });
        }

        protected void DisplayErrorCode(int code)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // The code is appended to fixed text; for example, 42 shows "Unknown error. Code:
                // 42".
                _ = DisplayAlert((string)null, "Unknown error. Code: " + code, "OK");
            });
        }

        public virtual void NextButton_Tapped(object sender, EventArgs e)
        {
            // The base version only logs. Overrides that call base keep this log entry.
            EventLogger.LogEvent(GetType().Name + " NextButton_Tapped");
        }
    }
}
