/*
 * A const message; as a const, its text is compiled into every caller.
 */
namespace ZalriNor.Views.Core.Components
{
    public static class SignaturePopUpConstants
    {
        public const string SEE_FRONT = "Please see the front desk for further assistance";
    }
}
