// Stand-in for XLabs (Ioc and Platform.Device): the resolver hands out this machine's device, whose display is the Forms screen.
using XLabs.Platform.Device;

namespace XLabs.Ioc
{
    public static class Resolver
    {
        public static T Resolve<T>() where T : class => new HostDevice() as T;
    }
}

namespace XLabs.Platform.Device
{
    public interface IDevice
    {
        IDisplay Display { get; }
    }

    public interface IDisplay
    {
        int Height { get; }
        int Width { get; }
        double Xdpi { get; }
        double Ydpi { get; }
        double Scale { get; }
    }

    class HostDevice : IDevice, IDisplay
    {
        public IDisplay Display => this;
        public int Height => (int)Xamarin.Forms.Device.Info.PixelScreenSize.Height;
        public int Width => (int)Xamarin.Forms.Device.Info.PixelScreenSize.Width;
        // Android counts 160 dpi per unit of scale.
        public double Xdpi => 160 * Scale;
        public double Ydpi => 160 * Scale;
        public double Scale => Xamarin.Forms.Device.Info.ScalingFactor;
    }
}
