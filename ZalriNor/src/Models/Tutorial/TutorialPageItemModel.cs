/*
 * Content for one tutorial page: an image, a background color and two lines of text.
 */
using Xamarin.Forms;

namespace ZalriNor.Models.Tutorial
{
    public class TutorialPageItemModel
    {
        public ImageSource ImageSource { get; set; }
        public Color BackgroundColor { get; set; }
        public string PrimaryText { get; set; }
        public string SecondaryText { get; set; }

        public TutorialPageItemModel(string imageSource, Color backgroundColor, string primaryText, string secondaryText)
        {
            // The string is turned into an image source through ImageSource's conversion operator.
            ImageSource = (ImageSource)imageSource;
            BackgroundColor = backgroundColor;
            PrimaryText = primaryText;
            SecondaryText = secondaryText;
        }

        /// <summary>
        /// Leaves every property at its default value: null for the image and texts, and the
        /// default Color.
        /// </summary>
        public TutorialPageItemModel()
        {
        }
    }
}
