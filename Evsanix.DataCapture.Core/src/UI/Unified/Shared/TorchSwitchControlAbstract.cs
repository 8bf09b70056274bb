/*
 * Write-only contract for the four images a platform torch switch control shows for its on, off
 * and pressed states.
 */
namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal abstract class TorchSwitchControlAbstract
    {
        public abstract global::Xamarin.Forms.ImageSource TorchOffImage { set; }
        public abstract global::Xamarin.Forms.ImageSource TorchOffPressedImage { set; }
        public abstract global::Xamarin.Forms.ImageSource TorchOnImage { set; }
        public abstract global::Xamarin.Forms.ImageSource TorchOnPressedImage { set; }
    }
}
