using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Services.Athena.AthenaServiceModels;
using Xamarin.Forms;

namespace ZalriNor.Views.Athena.ViewModels
{
    /// <summary>
    /// Wraps one review-of-systems finding as a toggleable chip. Selected reads and writes the
    /// finding's own flag. The text color, font weight and background are derived from that flag,
    /// and the background also depends on the finding's type.
    /// </summary>
    public class AthenaFindingViewModel : ObservableObject
    {
        public AthenaFindingViewModel(AthenaReviewofSystemFinding finding)
        {
            this.Finding = finding;
        }
        public AthenaReviewofSystemFinding Finding;

        #region UI

        public bool Selected {
            get { return Finding.Selected; }
            // The setter announces the three derived styling properties, so bound views restyle
            // when the finding is toggled.
            set {
                Finding.Selected = value;
                OnPropertyChanged(nameof(BackgroundColor));
                OnPropertyChanged(nameof(TextColor));
                OnPropertyChanged(nameof(FontAttribute));
            }
        }

        public string Name => Finding.FindingName.ToTitleCase();

        public string TextColor
        {
            get
            {
                // An unselected finding uses a dark grey text color; a selected one uses white in
                // hex form.
                if (!Selected)
                    return "#414950";

                return Color.White.ToHex();
            }
        }

        public FontAttributes FontAttribute
        {
            get
            {
                if (!Selected)
                    return FontAttributes.None;

                return FontAttributes.Bold;
            }
        }

        public string BackgroundColor
        {
            get
            {
                // Each finding type has a darker shade when selected and a lighter shade when not.
                switch (Finding.FindingType)
                {
                    case AthenaFindingType.NORMAL:
                        return Selected ? "#4CAF50" : "#A5D6A7";
                    case AthenaFindingType.NEUTRAL:
                        return Selected ? "#2196F3" : "#90CAF9";
                    case AthenaFindingType.ABNORMAL:
                        return Selected ? "#F44336" : "#EF9A9A";
                }

                // A finding type other than the three listed gets an empty color string.
                return "";
            }
        } 

        #endregion
    }
}
