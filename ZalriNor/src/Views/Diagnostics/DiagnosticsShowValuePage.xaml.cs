/*
 * Displays a single named value, using the name as the page title and the value as the label text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Diagnostics
{
    public partial class DiagnosticsShowValuePage : ContentPage
    {
        public DiagnosticsShowValuePage(string name, string value)
        {
            InitializeComponent();
            Title = name;
            ValueLabel.Text = value;
        }
    }
}
