/*
 * Shows a message page configured by a HandOverMessagePageLoad. Each field that is set turns on or
 * fills its matching control. The Done button runs the caller's Callback, but at most once per
 * 5000 delay window.
 */
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Views.Core.Components;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core {
    public class HandOverMessagePageLoad {
        public string Message;
        public bool ShowAttentionLabel;
        public string AttentionMessage;
        public Action Callback;
        public string ButtonText;
        public string Title;
        public ImageSource Icon;
        /// <summary>
        /// Used only when Icon is set; it defaults to the app's blue.
        /// </summary>
        public Color IconTintColor = UI.PelvomexBlue;
    }
    public partial class HandOverMessagePage : ContentPage {
        bool _disableNextButton;

        public HandOverMessagePage (HandOverMessagePageLoad load) {
            InitializeComponent ();
            // The logo is made visible here even when no Icon is supplied, so it then shows its
            // XAML default source.
            if (load.ShowAttentionLabel) {
                AttentionLabelGroup.IsVisible = true;
                AttentionLabel.IsVisible = true;
                Logo.IsVisible = true;
            }
            // An attention message shows its own label and the shared group, independently of
            // ShowAttentionLabel.
            if (!string.IsNullOrEmpty (load.AttentionMessage)) {
                AttentionLabelGroup.IsVisible = true;
                AttentionMessageLabel.IsVisible = true;
                AttentionMessageLabel.Text = load.AttentionMessage;
            }
            if (load.Message != null) {
                MessageLabel.Text = load.Message;
            }
            if (load.ButtonText != null) {
                ButtonLabel.Text = load.ButtonText;
            }
            if (load.Title != null) {
                Title = load.Title;
            }
            if (load.Icon != null) {
                Logo.Source = load.Icon;
                Logo.TintColor = load.IconTintColor;
                Logo.IsVisible = true;
            }
            // Navigation after Done is left entirely to Callback; this page does not pop itself.
            DoneButton.GestureRecognizers.Add (new TapGestureRecognizer {
                Command = new Command (() => {
                    if (CanClickNextButton ())
                        load.Callback.Invoke ();
                })
            });
            EventLogger.LogEvent (GetType ().Name);
        }
        /// <summary>
        /// The first call returns true and sets the lock, and Utils.DelayAction clears it after
        /// 5000. Taps at 0 s, 2 s and 6 s therefore fire the callback on the first and third only.
        /// </summary>
        protected bool CanClickNextButton () {
            if (_disableNextButton) {
                return false;
            } else {
                _disableNextButton = true;
                Utils.DelayAction (() => _disableNextButton = false, 5000);
                return true;
            }
        }
    }
}
