/*
 * Collects identity details (a name with masked blanks to fill in, a date of birth and four SSN
 * digits) and sends them in an ImpersonationByPatientInfoRequest to get a token.
 * SetupFullNameInput turns the masked name into a row of fixed labels and one-character entries,
 * and wires commands that move focus, scroll the name strip and show or hide instruction panels.
 * Each input's instruction panel works the same way: focusing it shows the panel and scrolls to
 * it, and leaving it hides the panel and scrolls the page back to the top. SetupButton_Tapped
 * validates the inputs, fetches a user token and sends the request; on success it saves the token
 * and inputs through Utils.App and invokes the optional callback.
 */
using ZalriNor;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using ZalriNor.Resources;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.Impersonation;
using ZalriNor.Views;
using ZalriNor.Views.Core.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.Request;
using NAVIGATER.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace NAVIGATER.Views
{
    public partial class NavigaterMyInfoPage : ContentPage
    {
        /// <summary>
        /// Run after a token has been obtained and saved; may be null, in which case success only
        /// stores data.
        /// </summary>
        private readonly Action _callback;
        /// <summary>
        /// Sent as PatientIdentifier in the request and saved under "navigater_csn_number" after
        /// success.
        /// </summary>
        private readonly string _csn;

        public NavigaterMyInfoPage(string maskedName, string csn, Action callback = null)
        {
            InitializeComponent();

            _callback = callback;
            _csn = csn;

            // The name row must exist before any entry handlers run, because they look up entries
            // in FullNameComponentsContainer.
            SetupFullNameInput(maskedName);
            // When Utils.DEBUG is set, the date and SSN inputs are prefilled with values that pass
            // InputsAreValid, since the SSN text has exactly four characters.
            if (Utils.DEBUG)
            {
                DateEntryGroup.Date = new DateTime(1980, 12, 28);
                SsnEntry.Text =  "2020";
            }

            EventLogger.LogEvent(GetType().Name);
        }

        private void SetupFullNameInput(string maskedName)
        {
            // Builds one fixed character slot whose width equals the large font size, so labels
            // and entries line up as equal-width cells.
            Label GetLabel(string text, bool hidden)
            {
                var label = new Label()
                {
                    Margin = 0,
                    TextColor = UI.PelvomexBlue,
                    WidthRequest = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.End,
                    FontFamily = PelvomexFontFamily.MediumFont,
                    Text = text,
                };
                // The separator label keeps its "^" text so GetFullNameFromInputs still emits it,
                // but is drawn transparent so it shows as a gap.
                if (text == "^")
                {
                    label.TextColor = Color.Transparent;
                }
                if (hidden)
                {
                    label.IsVisible = false;  //to maintain space between entries
                }
                //add margin to allow that space between characters
                if (Device.RuntimePlatform == Device.Android)
                {
                    label.Margin = new Thickness(0, 0, 0, 10);
                }

                return label;
            };

            // For "A*C^D*F" this gives ["A*C", "D*F"]: labels A and C, an entry, a separator, then
            // D, an entry and F.
            var components = maskedName.Split("^");
            for (var i = 0; i < components.Length; i++)
            {
                var component = components[i];
                foreach (var c in component.ToCharArray())
                {
                    // Each '*' becomes an editable entry; any other character is shown as a
                    // read-only label.
                    if (c.Equals('*'))
                    {
                        // we have a blank to fill in
                        var newEntry = new SingleCharacterEntry()
                        {
                            Margin = 0,
                            TextColor = UI.PelvomexBlue,
                            WidthRequest = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                            PlaceholderColor = UI.PlaceholderColor,
                            HorizontalOptions = LayoutOptions.Center,
                            HorizontalTextAlignment = TextAlignment.Center,
                            VerticalOptions = LayoutOptions.End,
                            FontFamily = PelvomexFontFamily.MediumFont,
                            Placeholder = "_",
                        };
                        //add margin to allow that space between characters
                        newEntry.WidthRequest = Device.GetNamedSize(NamedSize.Large, typeof(Label)) + (Device.RuntimePlatform == Device.Android ? 6 : 0);
                        // Moving the cursor to the end lets a refocused, already-filled entry be
                        // edited from after its character.
                        newEntry.Focused = new Command(() => {
                            this.ShowFullNameInstructions();
                            if (!string.IsNullOrEmpty(newEntry.Text))
                            {
                                newEntry.CursorPosition = newEntry.Text.Length;
                            }
                        });
                        // The instructions stay up until every blank in the name has a character,
                        // checked on each keystroke in any entry.
                        newEntry.TextChanged = new Command(() => {
                            if (this.GetFirstEmptyEntry() == null)
                            {
                                this.HideFullNameInstructions();
                            }
                        });
                        // Leaving any name entry hides the instructions even if blanks remain;
                        // focusing the next entry shows them again.
                        newEntry.Unfocused = new Command(() => {
                            this.HideFullNameInstructions();
                            ScrollContainer.ScrollToAsync(0, 0, true);
                        });

                        // Entries are found later only by type and order within this container, so
                        // their position here sets the navigation order.
                        FullNameComponentsContainer.Children.Add(newEntry);
                    }
                    else
                    {
                        FullNameComponentsContainer.Children.Add(
                            GetLabel(c.ToString(), false));
                    }
                }
                //add middle separator
                if (i < components.Length - 1)
                {
                    // A separator goes between components but not after the last. When the
                    // component before it is empty (as with a mask starting with "^"), it is
                    // hidden but still counted, so the name text still contains "^".
                    FullNameComponentsContainer.Children.Add(
                        GetLabel("^", component.Length == 0));
                }
            }

            // set up actions to navigate back and forth between entries
            foreach (var currentEntry in this.GetAllEntries())
            {
                // The back command's closure captures this per-iteration copy; it is found again
                // by IndexOf each time, so the list is rebuilt on every call.
                var entry = currentEntry;
                currentEntry.MoveBackOneEntry = new Command( () =>  {
                    var entries = this.GetAllEntries();
                    var index = entries.IndexOf(entry);
                    // At the first entry focus stays put, but the strip is still scrolled to its
                    // start.
                    if (index != 0)
                    {
                        entries[index - 1].Focus();
                    }
                    // Moving back uses a two-thirds threshold while moving forward uses
                    // one third, so the strip jumps to its far end sooner when advancing than when
                    // retreating. With 9 entries, back scrolls to the end only from index 7 up,
                    // forward from index 4 up.
                    if (index > entries.Count * 2.0 / 3.0)
                    {
                        FullNameComponentsScrollView.ScrollToAsync(FullNameComponentsContainer.Children.Last(), ScrollToPosition.Start, false);
                    }
                    else
                    {
                        FullNameComponentsScrollView.ScrollToAsync(FullNameComponentsContainer.Children.First(), ScrollToPosition.Start, false);
                    }
                });
                // When the command is given a string, that string is written into the next entry
                // after focusing it; at the last entry both the focus move and the string are
                // skipped.
                currentEntry.MoveToNextEntry = new Command((object args) =>  {
                    var entries = this.GetAllEntries();
                    var index = entries.IndexOf(currentEntry);
                    if (index != entries.Count-1)
                    {
                        entries[index + 1].Focus();
                        if (args != null)
                        {
                            entries[index + 1].Text = (string) args;
                        }
                    }
                    // Integer division here, unlike the floating threshold for moving back: with
                    // 10 entries 10 / 3 is 3, so scrolling to the end starts at index 4.
                    if (index > entries.Count / 3)
                    {
                        FullNameComponentsScrollView.ScrollToAsync(FullNameComponentsContainer.Children.Last(), ScrollToPosition.Start, false);
                    }
                    else
                    {
                        FullNameComponentsScrollView.ScrollToAsync(FullNameComponentsContainer.Children.First(), ScrollToPosition.Start, false);
                    }
                });
            }
        }

        private void ShowFullNameInstructions()
        {
            // The 50 ms delayed scroll runs only when the panel goes from hidden to visible, so
            // refocusing another name entry does not scroll the page again.
            var wasHidden = !FullNameInstructionsContainer.IsVisible;

            FullNameInstructionsContainer.IsVisible = true;

            if (wasHidden)
            {
                Utils.DelayAction(() =>
                {
                    _ = ScrollContainer.ScrollToAsync(FullNameInstructionsContainer, ScrollToPosition.MakeVisible, true);
                }, 50);
            }
        }

        /// <summary>
        /// Same pattern as the name instructions: the panel is shown at once and scrolled into view
        /// only on its first appearance.
        /// </summary>
        private void ShowDobInstructions()
        {
            var wasVisible = DobInstructionsContainer.IsVisible;

            DobInstructionsContainer.IsVisible = true;

            if (!wasVisible)
            {
                Utils.DelayAction(() =>
                {
                    _ = ScrollContainer.ScrollToAsync(DobInstructionsContainer, ScrollToPosition.MakeVisible, true);
                }, 50);
            }
        }

        /// <summary>
        /// Same pattern for the SSN panel; ssnEntry_TextChanged hides it again once four characters
        /// are entered.
        /// </summary>
        private void ShowSsnInstructions()
        {
            var wasVisible = SsnInstructionsContainer.IsVisible;

            SsnInstructionsContainer.IsVisible = true;

            if (!wasVisible)
            {
                Utils.DelayAction(() =>
                {
                    _ = ScrollContainer.ScrollToAsync(SsnInstructionsContainer, ScrollToPosition.MakeVisible, true);
                }, 50);
            }
        }

        /// <summary>
        /// The three Hide methods only toggle visibility; scrolling back to the top is done by the
        /// unfocus commands.
        /// </summary>
        private void HideFullNameInstructions()
        {
            FullNameInstructionsContainer.IsVisible = false;
        }

        private void HideDobInstructions()
        {
            DobInstructionsContainer.IsVisible = false;
        }

        private void HideSsnInstructions()
        {
            SsnInstructionsContainer.IsVisible = false;
        }

        /// <summary>
        /// async void because it is an event handler; any exception thrown before the try below is
        /// not caught here.
        /// </summary>
        private async void SetupButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " SetupButton_Tapped");
            // The scroll is started without awaiting, so validation and alerts run while it
            // animates.
            _ = ScrollContainer.ScrollToAsync(0, 0, true);
            if (!InputsAreValid())
            {
                return;
            }

            // The spinner is cleared on the token failure path here and, for all paths inside the
            // try, by its finally block.
            ActivitySpinner.IsVisible = true;

            var tokenRequest = await UserTokenService.GetUserToken();
            // Any code other than 200 stops the flow before the impersonation request is built.
            if (tokenRequest.Code != 200)
            {
                ActivitySpinner.IsVisible = false;
                _ = DisplayAlert(null, "Could not retrieve user token", "OK");
                return;
            }

            // DateEntryGroup.Date.Value is safe here because InputsAreValid rejected a null date.
            var request = new ImpersonationByPatientInfoRequest()
            {
                DateOfBirth = DateEntryGroup.Date.Value,
                FullName = GetFullNameFromInputs(),
                PatientIdentifier = this._csn,
                SSN = SsnEntry.Text,
            };

            ServerResponse<PelvomexToken, PatientImpersonationErrors> response =
                    await DependencyService.Get<IImpersonationService>().GetUserTokenWithPatientInfo(request, tokenRequest.UserToken);

            try
            {
                if (response.Error.HasValue)
                {
                    // Two errors leave the generic alert path: an expired window opens
                    // AccountAccessExpiredPage, and LastAttempt shows a popup, falling back to an
                    // empty body when its message is null.
                    if (response.Error == PatientImpersonationErrors.OutOfProvisioningWindow)
                    {
                        _ = Navigation.PushAsync(new AccountAccessExpiredPage());
                        return;
                    }
                    else if (response.Error == PatientImpersonationErrors.LastAttempt)
                    {
                        PelvomexInfoPopup.Show(DisplayMessages.PatientImpersonationErrors_LastAttempt_Title, DisplayMessages.PatientImpersonationErrors_LastAttempt ?? "");
                        
                        return;
                    }
                    else
                    {
                        // Maps each remaining error to its display message; any value not listed
                        // falls through to the Unspecified message.
                        var message =
                            response.Error == PatientImpersonationErrors.InvalidCredentials ?
                            DisplayMessages.PatientImpersonationErrors_InvalidCredentials
                            : response.Error == PatientImpersonationErrors.PatientAlreadyImpersonated ?
                            DisplayMessages.PatientImpersonationErrors_PatientAlreadyImpersonated
                            : response.Error == PatientImpersonationErrors.PatientNotFound ?
                            DisplayMessages.PatientImpersonationErrors_PatientNotFound
                            : response.Error == PatientImpersonationErrors.OutOfProvisioningWindow ?
                            DisplayMessages.PatientImpersonationErrors_OutOfProvisioningWindow
                            : response.Error == PatientImpersonationErrors.MadeUpSSN ?
                            DisplayMessages.PatientImpersonationErrors_MadeUpSSN
                            : response.Error == PatientImpersonationErrors.TooManyAttempts ?
                            DisplayMessages.PatientImpersonationErrors_TooManyAttempts
                            : DisplayMessages.PatientImpersonationErrors_Unspecified;
                        EventLogger.LogError($"{GetType().Name} ImpersonationService.GetUserTokenWithPatientInfo {response.Error}");

                        _ = DisplayAlert(null, message, SharedMessages.OK);
                        return;
                    }
                }

                // Only reached when Error has no value, so Result is taken as the successful token
                // and serialized to JSON for storage.
                var token = response.Result.ToJson();

                Utils.App.SetAttribute("navigater_patient_token", token);
                // Inputs are saved only after the token is stored, so a failed request leaves
                // earlier saved values unchanged.
                SaveInputs();

                _callback?.Invoke();
            }
            catch (Exception ex)
            {
                // Failures in storing, saving or the callback are logged and otherwise swallowed;
                // the user sees no alert for them.
                EventLogger.TrackError(GetType().Name + ".SetupButton_Tapped", ex);
            }
            finally
            {
                ActivitySpinner.IsVisible = false;
            }
        }

        /// <summary>
        /// Concatenates every slot in container order, uppercasing entries, so "A*C^D*F" filled
        /// with b and e gives "ABC^DEF". It reads each entry's Text, so it relies on InputsAreValid
        /// having found every entry filled.
        /// </summary>
        private string GetFullNameFromInputs()
        {
            var result = "";
            FullNameComponentsContainer.Children.ForEach((c) =>
            {
                if (c is Label)
                {
                    result += (c as Label).Text;
                }
                else if (c is SingleCharacterEntry)
                {
                    result += (c as SingleCharacterEntry).Text.ToUpperInvariant();
                }
            });
            return result;
        }

        /// <summary>
        /// Checks run in order name, date, SSN, and only the first failure is reported. Alerts are
        /// not awaited, and only the SSN failure moves focus back to its field.
        /// </summary>
        private bool InputsAreValid()
        {
            if (GetAllEntries().Any(e => string.IsNullOrEmpty(e.Text)))
            {
                EventLogger.LogError($"{GetType().Name} Invalid Name");
                DisplayAlert(null, DisplayMessages.InvalidFullNameError, SharedMessages.OK);
                return false;
            }
            if (DateEntryGroup.Date == null)
            {
                EventLogger.LogError($"{GetType().Name} Invalid Date of Birth");
                DisplayAlert(null, DisplayMessages.InvalidDobError, SharedMessages.OK);
                return false;
            }
            // The SSN must be exactly four characters; content is not checked, so any four
            // characters pass.
            if (string.IsNullOrEmpty(SsnEntry.Text) || SsnEntry.Text.Length != 4)
            {
                EventLogger.LogError($"{GetType().Name} Invalid SSN");
                DisplayAlert(null, DisplayMessages.InvalidSsnError, SharedMessages.OK);
                SsnEntry.Focus();
                return false;
            }
            return true;
        }

        private void SaveInputs()
        {
            Utils.App.SetAttribute("navigater_csn_number", this._csn);
            // The separator becomes a space in the saved name: "ABC^DEF" is stored as "ABC DEF".
            Utils.App.SetAttribute("navigater_full_name", this.GetFullNameFromInputs().Replace('^', ' '));
            // Invariant culture fixes the stored form regardless of device locale: 5 March 1990
            // becomes "03/05/1990".
            Utils.App.SetAttribute("navigater_birth_date", DateEntryGroup.Date.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns null once every blank is filled, which the entry TextChanged handler uses to
        /// hide the instructions.
        /// </summary>
        private SingleCharacterEntry GetFirstEmptyEntry()
        {
            return GetAllEntries().FirstOrDefault(e => string.IsNullOrEmpty(e.Text));
        }

        /// <summary>
        /// Builds a fresh list on each call in container order, so indexes match the left-to-right
        /// order of the blanks.
        /// </summary>
        private List<SingleCharacterEntry> GetAllEntries()
        {
            return FullNameComponentsContainer.Children.OfType<SingleCharacterEntry>().ToList();
        }

        #region Input callbacks
        /// <summary>
        /// Only an exact length of four hides the panel; shorter or longer text leaves it as it is.
        /// </summary>
        private void ssnEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(SsnEntry.Text) && SsnEntry.Text.Length == 4)
            {
                this.HideSsnInstructions();
            }
        }

        /// <summary>
        /// Expression-bodied, so every read of this property creates a new Command; the same holds
        /// for the other Command properties below.
        /// </summary>
        public Command dateEntryGroup_TextChanged => new Command(() =>
        {
            if (DateEntryGroup.AllEntriesAreComplete())
            {
                this.HideDobInstructions();
            }
        });

        /// <summary>
        /// Hides the placeholder overlay so the date entries beneath it are visible while editing.
        /// </summary>
        public Command dateEntryGroup_Focused => new Command(() =>
        {
            this.PlaceholderLabelContainer.IsVisible = false;
            this.ShowDobInstructions();
        });

        public Command dateEntryGroup_Unfocused => new Command(() =>
        {
            this.HideDobInstructions();
            ScrollContainer.ScrollToAsync(0, 0, true);
            // The placeholder returns only when the date is fully cleared; partial input keeps the
            // entries visible.
            if (DateEntryGroup.AllEntriesAreEmpty())
            {
                this.PlaceholderLabelContainer.IsVisible = true;
            }
        });

        /// <summary>
        /// Tapping the date area hides the placeholder and hands focus to the date group, which
        /// then runs dateEntryGroup_Focused.
        /// </summary>
        private void DOBContentView_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " DOBContentView_Tapped");
            PlaceholderLabelContainer.IsVisible = false;
            DateEntryGroup.Focus();
        }

        public Command ssnEntry_Focused => new Command(() =>
        {
            this.ShowSsnInstructions();
        });

        public Command ssnEntry_Unfocused => new Command(() =>
        {
            this.HideSsnInstructions();
            ScrollContainer.ScrollToAsync(0, 0, true);
        });

        /// <summary>
        /// Same effect as DOBContentView_Tapped but without logging an event.
        /// </summary>
        private void placeholderLabelContainer_Tapped(object sender, EventArgs e)
        {
            PlaceholderLabelContainer.IsVisible = false;
            DateEntryGroup.Focus();
        }
        #endregion

    }
}
