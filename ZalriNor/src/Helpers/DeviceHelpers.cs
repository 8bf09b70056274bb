/*
 * Converts the display of the device resolved from the XLabs container into scaled units by
 * dividing its pixel width or height by the display scale.
 */
using XLabs.Ioc;
using XLabs.Platform.Device;

namespace ZalriNor.Helpers
{
    public static class DeviceHelpers
    {
        /// <summary>
        /// Divides the screen pixel size by the display scale.
        /// </summary>
        public static int GetDeviceWidth()
        {
            var dispScale = Resolver.Resolve<IDevice>().Display;

            return (int)(dispScale.Width / dispScale.Scale);
        }

        public static int GetDeviceHeight()
        {
            var dispScale = Resolver.Resolve<IDevice>().Display;
            // The cast truncates, so 1335 pixels at scale 2 gives 667.
            return (int)(dispScale.Height / dispScale.Scale);
        }
    }
}
