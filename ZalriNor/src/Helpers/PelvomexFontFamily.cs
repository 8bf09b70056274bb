/*
 * Gives the font family name for each weight and style on the running platform. iOS gets plain
 * font names, Android gets a font file paired with its family name, and any other platform gets an
 * empty string. Each property checks Device.RuntimePlatform again on every read.
 */
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public static class PelvomexFontFamily
    {
        /// <summary>
        /// The iOS constants are plain font names with no file part.
        /// </summary>
        const string iOSRegularFont = "AvenirNext-Regular";
        const string iOSRegularItalicFont = "AvenirNext-RegularItalic";
        const string iOSMediumFont = "AvenirNext-Medium";
        const string iOSMediumItalicFont = "AvenirNext-MediumItalic";
        const string iOSDemiBoldFont = "AvenirNext-DemiBold";
        const string iOSDemiBoldItalicFont = "AvenirNext-DemiBoldItalic";
        const string iOSBoldFont = "AvenirNext-Bold";
        const string iOSBoldItalicFont = "AvenirNext-BoldItalic";

        /// <summary>
        /// The Android constants use the file#family form: the bundled font file name, then the
        /// family name after '#'.
        /// </summary>
        const string androidRegularFont = "Roboto-Light.ttf#Roboto Light";
        const string androidRegularItalicFont = "Roboto-LightItalic.ttf#Roboto Light Italic";
        /// <summary>
        /// Android weights sit one step lighter than the property names: RegularFont uses the Light
        /// file, MediumFont the Regular file, and DemiBoldFont the Medium file. Only Bold matches
        /// on both platforms.
        /// </summary>
        const string androidMediumFont = "Roboto-Regular.ttf#Roboto Regular";
        const string androidMediumItalicFont = "Roboto-Italic.ttf#Roboto Italic";
        const string androidDemiBoldFont = "Roboto-Medium.ttf#Roboto Medium";
        const string androidDemiBoldItalicFont = "Roboto-MediumItalic.ttf#Roboto Medium Italic";
        const string androidBoldFont = "Roboto-Bold.ttf#Roboto Bold";
        const string androidBoldItalicFont = "Roboto-BoldItalic.ttf#Roboto Bold Italic";
                

        /// <summary>
        /// Compares the platform string to the Device.iOS and Device.Android constants, and a match
        /// returns that platform's constant.
        /// </summary>
        public static string RegularFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSRegularFont;
                    case Device.Android:
                        return androidRegularFont;
                }

                // Reached on any platform other than iOS and Android.
                return "";
            }
        }
        /// <summary>
        /// Uses the same switch as RegularFont with the italic constants; on Android this is the
        /// light italic file.
        /// </summary>
        public static string RegularItalicFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSRegularItalicFont;
                    case Device.Android:
                        return androidRegularItalicFont;
                }

                return "";
            }
        }

        /// <summary>
        /// On Android this resolves to the regular-weight file, and on iOS to the medium face.
        /// </summary>
        public static string MediumFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSMediumFont;
                    case Device.Android:
                        return androidMediumFont;
                }

                return "";
            }
        }

        public static string MediumItalicFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSMediumItalicFont;
                    case Device.Android:
                        return androidMediumItalicFont;
                }

                return "";
            }
        }

        /// <summary>
        /// DemiBold maps to the iOS demi-bold face and to the Android medium-weight file.
        /// </summary>
        public static string DemiBoldFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSDemiBoldFont;
                    case Device.Android:
                        return androidDemiBoldFont;
                }

                return "";
            }
        }

        public static string DemiBoldItalicFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSDemiBoldItalicFont;
                    case Device.Android:
                        return androidDemiBoldItalicFont;
                }

                return "";
            }
        }

        /// <summary>
        /// Bold is the one weight that uses the same step on both platforms.
        /// </summary>
        public static string BoldFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSBoldFont;
                    case Device.Android:
                        return androidBoldFont;
                }

                return "";
            }
        }

        /// <summary>
        /// Italic counterpart of BoldFont; like the others, it returns an empty string on platforms
        /// other than iOS and Android.
        /// </summary>
        public static string BoldItalicFont
        {
            get
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return iOSBoldItalicFont;
                    case Device.Android:
                        return androidBoldItalicFont;
                }

                return "";
            }
        }
    }
}
