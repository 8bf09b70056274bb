/*
 * Displays one care update item as a list entry, showing its description as the title.
 */
using Pelvomex.Shared.Models.CareUpdate;
using Xamarin.Forms;

namespace NAVIGATER.Views
{
    public partial class BestPracticeListItemView : ContentView
    {
        public BestPracticeListItemView(CareUpdateItem item)
        {
            // Builds the XAML controls, so TitleLabel exists only after this call.
            InitializeComponent();

            TitleLabel.Text = item.Description;
        }
    }
}
