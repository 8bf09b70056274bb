/*
 * Builds a welcome screen that greets the user by app name and, when one is stored, by preferred
 * name; its single button starts the login process.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using ZalriNor.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomePage : ContentPage
    {
        public WelcomePage(string appName)
        {
            InitializeComponent();

            MainMenuButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(MainMenuButtonClicked) });

            string preferredName = User.SI.AtVa("preferredName", "");
            // A non-empty name is prefixed with ", ", so app A and name B give "Welcome to A, B!".
            // Without a name the result is "Welcome to A!".
            if (!string.IsNullOrEmpty(preferredName))
            {
                preferredName = ", " + preferredName;
            }

            WelcomeLabel.Text = "Welcome to " + appName + preferredName + "!";
            FirstExplanationLabel.Text = "Your setup is complete. " +
                "Update this information at any time using the “Settings” menu." + "\n\n" +
                "Now, let’s go to the home page!";

            EventLogger.LogEvent(GetType().Name);
        }

        private void MainMenuButtonClicked()
        {
            Utils.App.InitiateLoginProcess(false);
        }
    }
}
