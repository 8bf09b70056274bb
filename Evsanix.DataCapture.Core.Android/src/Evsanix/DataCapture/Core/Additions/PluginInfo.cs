/*
 * Two static framework name strings, one for the Forms variant.
 */
namespace Evsanix.DataCapture.Core.Additions
{
    static class PluginInfo
    {
        public static readonly string FrameworkName = "xamarin";
        public static readonly string Forms_FrameworkName = "xamarin-forms";
    }
}
