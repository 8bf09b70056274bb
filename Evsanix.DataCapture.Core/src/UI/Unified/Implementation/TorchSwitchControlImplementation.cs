/*
 * Wraps a native torch switch control created with the application context and forwards four
 * images to it, one for each combination of torch on or off and pressed or not.
 */
using Android.App;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class TorchSwitchControlImplementation : TorchSwitchControlAbstract
    {
        public Evsanix.DataCapture.Core.UI.Control.TorchSwitchControl PlatformImpl { get; private set; }

        public TorchSwitchControlImplementation()
        {
            PlatformImpl = new Evsanix.DataCapture.Core.UI.Control.TorchSwitchControl(Application.Context);
        }

        public override global::Xamarin.Forms.ImageSource TorchOffImage
        {
            // ToNative yields a task and Result waits for it, so each setter blocks until its
            // image is converted.
            set => PlatformImpl.TorchOffImage = value.ToNative().Result;
        }
        public override global::Xamarin.Forms.ImageSource TorchOffPressedImage
        {
            set => PlatformImpl.TorchOffPressedImage = value.ToNative().Result;
        }
        public override global::Xamarin.Forms.ImageSource TorchOnImage
        {
            set => PlatformImpl.TorchOnImage = value.ToNative().Result;
        }
        public override global::Xamarin.Forms.ImageSource TorchOnPressedImage
        {
            set => PlatformImpl.TorchOnPressedImage = value.ToNative().Result;
        }
    }
}
