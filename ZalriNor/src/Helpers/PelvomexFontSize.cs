/*
 * Exposes the platform's Large, Medium and Small named font sizes for a Label. Each value is read
 * from Device.GetNamedSize every time a property is read, not stored.
 */
using Xamarin.Forms;

namespace ZalriNor.Helpers
{
    public static class PelvomexFontSize
    {
        public static double Large
        {
            get
            {
                return Device.GetNamedSize(NamedSize.Large, typeof(Label));
            }
        }
        public static double Medium
        {
            get
            {
                return Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            }
        }
        public static double Small
        {
            get
            {
                return Device.GetNamedSize(NamedSize.Small, typeof(Label));
            }

        }
    }
}
