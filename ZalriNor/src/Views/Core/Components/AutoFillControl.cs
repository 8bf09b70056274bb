/*
 * Entry subclass that adds no members or behaviour of its own.
 */
using Xamarin.Forms;
using ZalriNor.Views.Core.Components;

namespace ZalriNor.Views.Core.Components
{
    public class AutoFillControl : Entry
    {
        public AutoFillControl()
        {
        }
    }
}
