/*
 * Builds a two-tab page in code: each tab passes a new content page to a PelvomexNavigationPage
 * with its own icon and title, and the tabs are added after the XAML loads. On Android, the tab
 * bar is placed at the bottom.
 */
using ZalriNor.Views.Core;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabbedPage
    {
        readonly PelvomexNavigationPage updatesNavPage, glossaryNavPage;
        public MainTabbedPage()
        {
            InitializeComponent();

            updatesNavPage = new PelvomexNavigationPage(new CareUpdatesMainPage())
            {
                IconImageSource = "ic_person",
                Title = "Updates"
            };
            glossaryNavPage = new PelvomexNavigationPage(new GlossaryMainPage())
            {
                IconImageSource = "ic_glossary",
                Title = "Glossary"
            };

            // Tabs show in the order added, so Updates comes first and Glossary second.
            Children.Add(updatesNavPage);
            Children.Add(glossaryNavPage);

            // This Android platform-specific setting has no effect on other platforms.
            On<Xamarin.Forms.PlatformConfiguration.Android>().SetToolbarPlacement(Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ToolbarPlacement.Bottom);
        }
    }
}
