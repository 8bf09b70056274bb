/*
 * Shared look-and-feel constants: named colours, chart series colours as hex strings, and helpers
 * that build text spans in the app's three font weights.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using ZalriNor.Helpers;

namespace ZalriNor.Constants
{
    public static class UI
    {
        public static readonly Color PelvomexBlue = Color.FromHex("#488ccb");
        public static readonly Color DarkTextColor = Color.FromHex("#212121");
        public static readonly Color MediumDarkTextColor = Color.FromHex("#414950");
        public static readonly Color LightTextColor = Color.FromHex("#727272");
        public static readonly Color PlaceholderColor = Color.FromHex("#9E9E9E");
        public static readonly Color SeparatorColor = Color.FromHex("#E0E0E0");
        public static readonly Color SeparatorColorLight = Color.FromHex("#F5F5F5");
        public static readonly Color DestructionColor = Color.FromHex("#EF5350");
        public static readonly Color PositiveFeedbackColor = Color.FromHex("#66BB6A");
        public static readonly Color SuccessColor = Color.FromHex("#4CAF50");
        public static readonly Color RatingFeedbackColor = Color.FromHex("#FFCA28");

        /// <summary>
        /// Chart series colours as hex strings; ColorsWithTransparency are the same colours at half
        /// opacity (#RRGGBBAA, for the web charts).
        /// </summary>
        public static readonly List<string> Colors = new List<string> { "#488ccb", "#EF5350", "#66BB6A", "#FFCA28", "#AB47BC", "#26A69A", "#FF7043", "#8D6E63" };
        /// <summary>
        /// Built from Colors when the type initialises, by appending the alpha pair to each entry.
        /// Static fields initialise in text order, so Colors must stay declared above this line or
        /// ConvertAll would run on null. Later changes to Colors do not show up here.
        /// </summary>
        public static readonly List<string> ColorsWithTransparency = Colors.ConvertAll(c => c + "80");

        /// <summary>
        /// Each call returns a new Span holding the text and the named font family.
        /// </summary>
        public static Span GetRegularSpan(string text) => new Span { Text = text, FontFamily = PelvomexFontFamily.RegularFont };
        public static Span GetMediumSpan(string text) => new Span { Text = text, FontFamily = PelvomexFontFamily.MediumFont };
        public static Span GetDemiBoldSpan(string text) => new Span { Text = text, FontFamily = PelvomexFontFamily.DemiBoldFont };
    }
}
