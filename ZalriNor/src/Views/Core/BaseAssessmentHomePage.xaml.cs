/*
 * Sets up an assessment start screen from a load object and, when the start control is tapped,
 * runs either a caller-supplied action or a default flow. The default flow asks for a patient id
 * (with an optional confirmation step), then for a language if more than one is offered, and ends
 * by passing the id and language to ContinueCallback. Init must run before the start control is
 * tapped, because the tap handler reads Load without a null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Question;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core
{
    public abstract partial class BaseAssessmentHomePage : BasePelvomexPage
    {
        /// <summary>
        /// Options passed to Init. Label, button-text and icon fields left null or empty keep
        /// whatever the XAML defines.
        /// </summary>
        public class BaseAssessmentHomePageLoad
        {
            public string PageTitle;
            public string MainLabel;
            public string SubLabel;
            public string WarningLabel;
            public string StartButtonText;
            public string Icon;
            public System.Action StartButtonCallback;
            public System.Action<string, LANG> ContinueCallback;
            public bool ConfirmPin;
            /// <summary>
            /// Lists English only by default, so the language popup is skipped unless the caller
            /// supplies more than one language.
            /// </summary>
            public List<LANG> AvailableLanguages = new List<LANG> { LANG.EN };
            /// <summary>
            /// When set to false, the patient id prompt is skipped and the literal "NOPIN" is used
            /// as the id.
            /// </summary>
            public bool AskForPin = true;
        }
        public BaseAssessmentHomePageLoad Load;
        public void Init(BaseAssessmentHomePageLoad load)
        {
            Load = load;

            Title = Load.PageTitle;
            // Each label is shown only when its text is supplied; otherwise it keeps its XAML
            // visibility.
            if (!string.IsNullOrEmpty(Load.MainLabel)) { mainLabel.Text = Load.MainLabel; mainLabel.IsVisible = true; }
            if (!string.IsNullOrEmpty(Load.WarningLabel)) { warningLabel.Text = Load.WarningLabel; warningLabel.IsVisible = true; }
            if (!string.IsNullOrEmpty(Load.SubLabel)) { subLabel.Text = Load.SubLabel; subLabel.IsVisible = true; }
            // The start button's content must be a Label; otherwise the as-cast yields null and
            // setting Text throws.
            if (!string.IsNullOrEmpty(Load.StartButtonText)) { (startButton.Content as Label).Text = Load.StartButtonText; }
            if (!string.IsNullOrEmpty(Load.Icon)) { questionnaireIcon.Source = Load.Icon; }
        }

        protected BaseAssessmentHomePage()
        {
            InitializeComponent();

            startButton.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(StartButtonCommand),
            });
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// A non-null StartButtonCallback fully replaces the default id and language flow.
        /// </summary>
        private void StartButtonCommand()
        {
            if (Load.StartButtonCallback != null)
            {
                EventLogger.LogEvent(GetType().Name + " StartButtonCallback");
                Load.StartButtonCallback();
            }
            else
            {
                DefaultStartButtonEvent();
            }
        }
        public void DefaultStartButtonEvent()
        {
            EventLogger.LogEvent(GetType().Name + " Start Button");
            if (Load.AskForPin)
            {
                // The popup is prefilled from Utils.GetDefaultInput() and checks input with
                // Validation.Clinic.IsValidPin. The first callback receives the accepted id, and
                // the second shows the error message.
                Navigation.PushPopupAsync(new PelvomexInputPopUp("Please enter patient identification", Keyboard.Plain, Utils.GetDefaultInput(), (pin) =>
                 {
                     // The follow-up work is queued on the main thread, where the alert and
                     // navigation calls are made.
                     Device.BeginInvokeOnMainThread(async () =>
                     {
                         if (Load.ConfirmPin)
                         {
                             // Choosing Cancel leaves the input popup open, so the id can be
                             // entered again.
                             if (await DisplayAlert(null, "Please confirm the patient id:\n\n" + pin, "Confirm", "Cancel"))
                             {
                                 // Any exception from closing the popup is swallowed so that
                                 // PinEntered still runs.
                                 try { await Navigation.PopPopupAsync(); } catch { }
                                 PinEntered(pin);
                             }
                         }
                         else
                         {
                             try { await Navigation.PopPopupAsync(); } catch { }
                             PinEntered(pin);
                         }
                     });

                 }, (error) =>
                 {
                     DisplayAlert(null, error, "OK");
                 }, Validation.Clinic.IsValidPin));
            }
            else
            {
                PinEntered("NOPIN");
            }
        }
        private void PinEntered(string pin)
        {
            if (Load.AvailableLanguages.Count > 1)
            {
                var questionPopUp = new QuestionPopUp(new QuestionPopUpOptions
                {
                    Question = PelvomexQuestion.Templates.Language(),
                    Callback = (_, answer) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            try { await Navigation.PopPopupAsync(); } catch { }
                            // The answer text is parsed as a number and cast to LANG, so "1"
                            // becomes 1.0 and then enum value 1. A non-numeric answer makes
                            // double.Parse throw.
                            var selectedLanguage = (LANG)double.Parse(answer);
                            Load.ContinueCallback(pin, selectedLanguage);
                        });
                    }
                });
                Navigation.PushPopupAsync(questionPopUp);
            }
            else
            {
                // With zero or one language listed, English is passed whatever the list holds.
                Load.ContinueCallback(pin, LANG.EN);
            }
        }
    }
}
