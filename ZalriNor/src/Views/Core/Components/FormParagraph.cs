using Xamarin.Forms;
using ZalriNor.Constants;

namespace ZalriNor.Views.Core.Components
{
    /// <summary>
    /// A paragraph of form text in the app's dark text colour.
    /// </summary>
    public class FormParagraph : Label
    {
        public FormParagraph()
        {
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            TextColor = UI.MediumDarkTextColor;
        }
    }
}
