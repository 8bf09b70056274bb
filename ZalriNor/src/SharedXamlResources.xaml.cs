/*
 * Code-behind for a resource dictionary declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor
{
    public partial class SharedXamlResources : ResourceDictionary
    {
        public SharedXamlResources()
        {
            // Fills this dictionary with the entries from its paired XAML markup.
            InitializeComponent();
        }
    }
}
