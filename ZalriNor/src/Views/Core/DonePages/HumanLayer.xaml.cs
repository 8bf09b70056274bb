/*
 * Overlay panel that reports the progress of sending data. Init applies optional text, icon and
 * button-label overrides, and the ChangeUiTo methods switch between stopped, in-progress, failed,
 * waiting-for-check-in and completed states. Each state method first calls HideAll and then shows
 * only its own subset of children, so two states never show at once. Send and done taps run
 * actions supplied by the caller, and SetProgress picks a circular progress image in tenth steps.
 * Taps on the layer go through TapCounter, which can hide the layer and restore the host page's
 * navigation bar.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;

using ZalriNor.Views.Core;
using ZalriNor.Surveys;
using ZalriNor.Models;
using ZalriNor.Models.Other;
using ZalriNor.Views.Core.Components;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Constants;
using ZalriNor.Images;
using ZalriNor.Helpers;
using ZalriNor.Data;

namespace ZalriNor.Views.Core.DonePages
{
    public partial class HumanLayer : AbsoluteLayout
    {
        /// <summary>
        /// Used when the options give no SendingText; SetSendingText applies it again on every
        /// switch to the in-progress state.
        /// </summary>
        private const string DefaultSendingText = "Please wait while we are sending your data to your clinicians";

        /// <summary>
        /// Set by Init and read by SetSendingText, which ChangeUiToInProgress calls, so Init must
        /// run before any in-progress switch.
        /// </summary>
        private FormsDonePageOptions _options;

        public HumanLayer()
        {
            InitializeComponent();

            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // The callback reaches the page two levels up; if that ancestor is not a
                    // ContentPage, the as cast passes null to SetHasNavigationBar.
                    TapCounter.Tapped(this, 5, () =>
                    {
                        NavigationPage.SetHasNavigationBar(Parent.Parent as ContentPage, true);
                        IsVisible = false;
                    });
                })
            });

            // Starts at the 0% image.
            SetProgress(0f);
        }

        /// <summary>
        /// Each call adds a further recognizer, so after two calls a single tap runs both actions.
        /// </summary>
        public void SetSendButtonAction(Action action)
        {
            sendButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(action)
            });
        }

        public void SetDoneButtonAction(Action action)
        {
            doneButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(action)
            });
        }

        /// <summary>
        /// Text set here lasts only until the next ChangeUiToInProgress, which replaces it through
        /// SetSendingText.
        /// </summary>
        public void SetSendingTex(string sendingText)
        {
            sendingLabel.Text = sendingText;
        }

        public void SetCompletedText(string completedText)
        {
            completedLabel.Text = completedText;
        }

        public void Init(FormsDonePageOptions options)
        {
            _options = options;

            // Null or empty option values keep the labels' existing text.
            if(!string.IsNullOrEmpty(_options.CompletedText))
            {
                completedLabel.Text = _options.CompletedText;
            }

            if (!string.IsNullOrEmpty(_options.FailedText))
            {
                failedLabel.Text = _options.FailedText;
            }

            if (_options.CompletedIcon != null)
            {
                completedIcon.Source = _options.CompletedIcon;
            }            

            // The done button's content must be a Label, or this cast throws.
            if(!string.IsNullOrEmpty(_options.DoneButtonText))
            {
                ((Label)doneButton.Content).Text = _options.DoneButtonText;
            }

            SetSendingText();
        }

        private void SetSendingText()
        {
            sendingLabel.Text = !string.IsNullOrEmpty(_options.SendingText) ?
                _options.SendingText :
                DefaultSendingText;
        }

        /// <summary>
        /// activityGroup is left alone here, so once ChangeUiToCompleted hides it, it stays hidden
        /// through later state changes.
        /// </summary>
        private void HideAll()
        {
            clickSendLabel.IsVisible = false;
            sendingLabel.IsVisible = false;
            completedLabel.IsVisible = false;
            completedIcon.IsVisible = false;
            waitingForCheckinLabel.IsVisible = false;
            failedLabel.IsVisible = false;
            activityIndicator.IsVisible = false;
            activityDoneIcon.IsVisible = false;
            sendButton.IsVisible = false;
            doneButton.IsVisible = false;
            pleaseReturnLabel.IsVisible = false;
            errorLabel.IsVisible = false;
        }

        public void ChangeUiToStopped()
        {
            HideAll();
            clickSendLabel.IsVisible = true;
            sendButton.IsVisible = true;
        }

        public void ChangeUiToInProgress()
        {
            HideAll();
            SetSendingText();

            sendingLabel.IsVisible = true;
            activityIndicator.IsVisible = true;
        }

        /// <summary>
        /// Setting the text after the base call lets this message win over both the options text
        /// and the default.
        /// </summary>
        public void ChangeUiToInProgress(string message)
        {
            ChangeUiToInProgress();
            sendingLabel.Text = message;
        }

        public void ChangeUiToFailed()
        {
            HideAll();
            failedLabel.IsVisible = true;
            sendButton.IsVisible = true;
        }

        public void ChangeUiToWaitingForCheckIn()
        {
            HideAll();
            waitingForCheckinLabel.IsVisible = true;
            sendButton.IsVisible = true;
        }

        public void ChangeUiToCompleted()
        {
            HideAll();

            // A custom completed icon also hides the activity group; otherwise the built-in done
            // icon is shown.
            if(completedIcon.Source != null)
            {
                completedIcon.IsVisible = true;
                activityGroup.IsVisible = false;
            }
            else
            {
                activityDoneIcon.IsVisible = true;
            }

            doneButton.IsVisible = true;
            completedLabel.IsVisible = true;
        }

        public void SetProgress(float percent)
        {
            // Only an exact 1 gives the full image. Values above 1 show the 90% image, and NaN or
            // negative values match no branch and keep the current image. Example: 0.47 fails each
            // test down to 0.4 and shows the 40% image.
            if(percent == 1f)
            {
                progressIcon.Source = ImageReferences.circleprogress100;
            }
            else if(percent >= 0.9f)
            {
                progressIcon.Source = ImageReferences.circleprogress90;
            }
            else if(percent >= 0.8f)
            {
                progressIcon.Source = ImageReferences.circleprogress80;
            }
            else if(percent >= 0.7f)
            {
                progressIcon.Source = ImageReferences.circleprogress70;
            }
            else if (percent >= 0.6f)
            {
                progressIcon.Source = ImageReferences.circleprogress60;
            }
            else if (percent >= 0.5f)
            {
                progressIcon.Source = ImageReferences.circleprogress50;
            }
            else if (percent >= 0.4f)
            {
                progressIcon.Source = ImageReferences.circleprogress40;
            }
            else if (percent >= 0.3f)
            {
                progressIcon.Source = ImageReferences.circleprogress30;
            }
            else if (percent >= 0.2f)
            {
                progressIcon.Source = ImageReferences.circleprogress20;
            }
            else if (percent >= 0.1f)
            {
                progressIcon.Source = ImageReferences.circleprogress10;
            }
            else if (percent >= 0f)
            {
                progressIcon.Source = ImageReferences.circleprogress0;
            }
        }
    }
}
