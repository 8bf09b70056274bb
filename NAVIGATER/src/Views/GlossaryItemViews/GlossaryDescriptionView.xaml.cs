/*
 * Shows one glossary item by making it the binding context of a compiled XAML content view.
 */
using System.Xml.Serialization;
using Pelvomex.Shared.Models.CareUpdate.Glossary;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace NAVIGATER.Views.GlossaryItemViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlossaryDescriptionView : ContentView
	{
        public GlossaryDescriptionView(GlossaryItem item)
        {
            // Set before InitializeComponent so the XAML bindings find the item as they are
            // created.
            this.BindingContext = item;
            this.InitializeComponent();
        }
    }
}
