/*
 * Builds one settings row for each AssessmentName value, ordered by the value's name. Messages
 * raised by a row appear as alerts, and Close dismisses the modal page.
 */
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Diagnostics
{
    public partial class AllEmailSettingsPage : ContentPage
    {
        public AllEmailSettingsPage()
        {
            InitializeComponent();

            // OfType turns the untyped array from Enum.GetValues into typed values. Ordering by
            // ToString sorts alphabetically rather than by numeric value.
            var tests = System.Enum.GetValues(typeof(AssessmentName)).OfType<AssessmentName>().ToList();
            foreach (var t in tests.OrderBy(i => i.ToString()))
            {
                // Each row reports its messages through MessageCallback.
                SettingsContainer.Children.Add(new AssessmentSettingsItem(t.ToString(), t, includeDropbox: false,
                    new System.Action<string>(MessageCallback)));
            }

            ToolbarItems.Add(new ToolbarItem { Text = "Close", Command = new Command(() => { Navigation.PopModalAsync(); }) });
        }

        private void MessageCallback(string message)
        {
            DisplayAlert(null, message, "OK");
        }
    }
}
