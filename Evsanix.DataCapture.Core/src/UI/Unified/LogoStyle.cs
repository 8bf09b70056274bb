/*
 * Choice between the two logo styles, Minimal and Extended.
 */
namespace Evsanix.DataCapture.Core.UI.Unified
{
    public enum LogoStyle
    {
        Minimal,
        Extended
    }
}
