/*
 * Entry set up for phone numbers, with a telephone keyboard, a PhoneNumberBehavior on Input and a
 * twelve-character limit.
 */
using ZalriNor.Behaviors;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class PelvomexTelephoneEntry : PelvomexEntry
    {
        public PelvomexTelephoneEntry()
        {
            Keyboard = Keyboard.Telephone;
            Input.Behaviors.Add(new PhoneNumberBehavior());
            MaxLength = 12;
        }
    }
}
