using XLabs.Ioc;
using XLabs.Platform.Device;

namespace ZalriNor.Helpers
{
    public static class DeviceHelpers
    {
        /// <summary>
        /// Divides dpi by the display scale, not a pixel size.
        /// </summary>
        public static int GetDeviceWidth()
        {
            var dispScale = Resolver.Resolve<IDevice>().Display;

            return (int)(dispScale.Xdpi / dispScale.Scale);
        }

        public static int GetDeviceHeight()
        {
            var dispScale = Resolver.Resolve<IDevice>().Display;
            return (int)(dispScale.Ydpi / dispScale.Scale);
        }
    }
}
