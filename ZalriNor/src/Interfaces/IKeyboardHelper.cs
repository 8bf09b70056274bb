/*
 * A platform hook that hides the on-screen keyboard when called.
 */
namespace ZalriNor.Interfaces
{
    public interface IKeyboardHelper
    {
        void HideKeyboard();
    }
}
