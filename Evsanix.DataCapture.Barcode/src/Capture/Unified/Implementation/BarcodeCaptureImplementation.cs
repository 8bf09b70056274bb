using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Implementation
{
    /// <summary>
    /// Holds the native mode, registered against the unified one in both directions so that the
    /// context can add it and listeners get the unified mode back.
    /// </summary>
    internal class BarcodeCaptureImplementation : BarcodeCaptureAbstract
    {
        public Evsanix.DataCapture.Barcode.Capture.BarcodeCapture PlatformImpl { get; private set; }

        public BarcodeCaptureImplementation(BarcodeCapture barcodeCapture, DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            var platformSettings = ((BarcodeCaptureSettingsImplementation)settings.RequireNotNull(nameof(settings)).Current).PlatformImpl;
            // A null context gives a mode that is not yet added to any context.
            PlatformImpl = Evsanix.DataCapture.Barcode.Capture.BarcodeCapture.Create((context?.Current as DataCaptureContextImplementation)?.PlatformImpl, platformSettings);
            DependencyRegistry<BarcodeCapture>.Add(PlatformImpl, barcodeCapture);
            DependencyRegistry<IDataCaptureMode>.Add(PlatformImpl, barcodeCapture);
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.IDataCaptureMode>.Add(barcodeCapture, PlatformImpl);
        }

        public override bool Enabled
        {
            get => PlatformImpl.Enabled;
            set => PlatformImpl.Enabled = value;
        }

        public override void AddListener(IBarcodeCaptureListener listener)
        {
            // One redirector per unified listener, so RemoveListener finds the object that was added.
            if (!DependencyRegistry<BarcodeCaptureListenerRedirector>.TryGet(listener, out var value))
            {
                value = new BarcodeCaptureListenerRedirector(listener);
                DependencyRegistry<BarcodeCaptureListenerRedirector>.Add(listener, value);
            }
            PlatformImpl.AddListener(value);
        }

        public override void RemoveListener(IBarcodeCaptureListener listener)
        {
            if (DependencyRegistry<BarcodeCaptureListenerRedirector>.TryGet(listener, out var value))
            {
                PlatformImpl.RemoveListener(value);
            }
        }

        public override Task ApplySettingsAsync(BarcodeCaptureSettings settings) =>
            PlatformImpl.ApplySettingsAsync(((BarcodeCaptureSettingsImplementation)settings.RequireNotNull(nameof(settings)).Current).PlatformImpl);
    }
}
