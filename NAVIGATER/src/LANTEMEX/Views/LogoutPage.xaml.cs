/*
 * Shows a given message on a page, logs the page's creation and its done-button tap, and on that
 * tap starts the app's login process again.
 */
using LANTEMEX;
using static ZalriNor.Data.Utils;
using System;
using Xamarin.Forms;

namespace LANTEMEX.Views
{
    public partial class LogoutPage : ContentPage
    {
        
        public LogoutPage(string message)
        {
            InitializeComponent();
            MessageLabel.Text = message;
            ZalriNor.EventLogger.LogEvent(GetType().Name);
        }

        void DoneButton_Tapped(object sender, EventArgs e)
        {
            // Logged under the page type name plus the handler name, so it is told apart from the
            // constructor's event.
            ZalriNor.EventLogger.LogEvent(GetType().Name + " DoneButton_Tapped");
            ZalriNor.Data.Utils.App.InitiateLoginProcess(false);
        }
    }
}
