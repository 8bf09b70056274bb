/*
 * DatePicker subclass that adds no behavior; its constructor does nothing.
 */
using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public class PelvomexDatePicker : DatePicker
    {
        public PelvomexDatePicker()
        {
        }
    }
}
