/*
 * Shows a feedback page whose bound text comes from stored attributes and today's date, and logs
 * when it is created and when each button is tapped. Start hands control to an action supplied by
 * the caller, and Close pops the top modal page.
 */
using ZalriNor;
using static ZalriNor.Data.Utils;
using ZalriNor.Extensions;
using System;
using Xamarin.Forms;

namespace NAVIGATER.Views
{
    public partial class FeedbackMainPage : ContentPage
    {
        private readonly Action StartButtonCallback;

        public string FullName
        {
            get
            {
                return ZalriNor.Data.Utils.App.GetAttribute("navigater_full_name", "");
            }
        }

        public string TitleTex
        {
            get
            {
                // A missing name gives "Thanks for your participation, !".
                return "Thanks for your participation, " + FullName + "!";
            }
        }

        public string DOBText
        {
            get
            {
                return ZalriNor.Data.Utils.App.GetAttribute("navigater_birth_date", "");
            }
        }

        public string DateText
        {
            get
            {
                return DateTime.Now.ToHumanDateString();
            }
        }

        public FeedbackMainPage(Action startButtonCallback)
        {
            // The context is set before InitializeComponent, so the bindings it creates resolve
            // against these properties.
            BindingContext = this;
            InitializeComponent();
            StartButtonCallback = startButtonCallback;
            EventLogger.LogEvent(GetType().Name);
        }

        public void StartButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " StartButton_Tapped");
            StartButtonCallback();
        }

        public void CloseButton_Clicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " CloseButton_Clicked");
            // The pop is not awaited, so the handler returns before the page is gone.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
