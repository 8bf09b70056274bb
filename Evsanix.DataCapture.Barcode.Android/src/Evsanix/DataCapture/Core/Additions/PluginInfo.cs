namespace Evsanix.DataCapture.Core.Additions
{
    /// <summary>
    /// Plugin information for the Evsanix DataCapture SDK.
    /// </summary>
    static class PluginInfo
    {
        /// <summary>
        /// The name of the SDK being used to build the app - used for analytics.
        /// </summary>
        public static readonly string FrameworkName = "xamarin";
        /// <summary>
        /// The name of the SDK being used to build the app for plugins running on top of Xamarin SDK.  (used for analytics).
        /// </summary>
        public static readonly string Forms_FrameworkName = "xamarin-forms";
    }
}
