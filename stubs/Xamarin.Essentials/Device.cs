// Stand-in for Xamarin.Essentials: AppInfo, DeviceInfo and Connectivity answered from this machine.
using System.Net.NetworkInformation;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string VersionString => (Assembly.GetEntryAssembly()?.GetName().Version ?? new System.Version(1, 0, 0)).ToString(3);
    }

    public sealed class DeviceIdiom
    {
        public static readonly DeviceIdiom Phone = new DeviceIdiom();
        public static readonly DeviceIdiom Tablet = new DeviceIdiom();
    }

    public static class DeviceInfo
    {
        /// <summary>
        /// Always Phone here; the library reports the device's actual idiom.
        /// </summary>
        public static DeviceIdiom Idiom => DeviceIdiom.Phone;
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None;
    }
}
