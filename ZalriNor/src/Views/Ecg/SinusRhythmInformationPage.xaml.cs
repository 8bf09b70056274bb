/*
 * Content page that loads its XAML-defined layout, then logs an event named after its runtime
 * type.
 */
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Ecg
{
    public partial class SinusRhythmInformationPage : ContentPage
    {
        public SinusRhythmInformationPage()
        {
            InitializeComponent();
            // GetType gives the actual runtime type, so a subclass would log its own name.
            EventLogger.LogEvent(GetType().Name ?? "");
        }
    }
}
