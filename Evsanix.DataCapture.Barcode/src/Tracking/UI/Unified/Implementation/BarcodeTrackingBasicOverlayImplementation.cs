/*
 * Implements the basic overlay contract on top of a native basic overlay built from the tracking
 * mode's native object, with or without a native view. As with the advanced overlay, the
 * constructor registers the native and unified overlays against each other, so listener callbacks
 * and other code can translate between them in either direction. Brushes pass through ToNative,
 * which looks them up in DependencyRegistry. The listener redirector uses the same ToNative for
 * brushes returned by the user's listener.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified;
using CoreUI = Evsanix.DataCapture.Core.UI;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using NativeOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    internal class BarcodeTrackingBasicOverlayImplementation : BarcodeTrackingBasicOverlayAbstract
    {
        public NativeOverlay PlatformImpl { get; private set; }

        /// <summary>
        /// A view not yet rendered has no native view registered, so the overlay is created
        /// without one.
        /// </summary>
        public BarcodeTrackingBasicOverlayImplementation(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlay overlay)
        {
            // Precondition: barcodeTracking is not null and its Current is a
            // BarcodeTrackingImplementation, otherwise the cast throws.
            var platformTracking = ((BarcodeTrackingImplementation)barcodeTracking.RequireNotNull(nameof(barcodeTracking)).Current).PlatformImpl;
            DependencyRegistry<CoreUI.DataCaptureView>.TryGet(view, out var platformView);
            // The factory's view-less path passes a null view. When TryGet yields no native view,
            // the one-argument Create is chosen, so the native overlay is still built from the
            // tracking object alone.
            PlatformImpl = platformView == null ? NativeOverlay.Create(platformTracking) : NativeOverlay.Create(platformTracking, platformView);
            // Keyed by the native overlay, so BarcodeTrackingBasicOverlayListenerRedirector can
            // find the unified overlay to pass to the user's listener.
            DependencyRegistry<BarcodeTrackingBasicOverlay>.Add(PlatformImpl, overlay);
            // The reverse mapping, keyed by the unified overlay, leads to the native overlay.
            DependencyRegistry<CoreUI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
        }

        public override IBarcodeTrackingBasicOverlayListener Listener
        {
            // Each assignment wraps the listener in a new redirector, and null clears the native
            // listener. There is no getter to read it back.
            set => PlatformImpl.Listener = value == null ? null : new BarcodeTrackingBasicOverlayListenerRedirector(value);
        }

        public override Brush Brush
        {
            // Goes through ToNative, so the native overlay receives only the brush registered for
            // this unified brush.
            set => PlatformImpl.Brush = ToNative(value);
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        /// <summary>
        /// Unwraps the barcode through its TrackedBarcodeImplementation, which throws if
        /// trackedBarcode is null, and converts the brush with the same lookup the Brush setter
        /// uses.
        /// </summary>
        public override void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush) =>
            PlatformImpl.SetBrushForTrackedBarcode(((TrackedBarcodeImplementation)trackedBarcode.RequireNotNull(nameof(trackedBarcode)).Current).PlatformImpl, ToNative(brush));

        public override void ClearTrackedBarcodeBrushes() => PlatformImpl.ClearTrackedBarcodeBrushes();

        /// <summary>
        /// Looks up the native brush registered for a unified brush. The TryGet result is ignored,
        /// so an unregistered brush yields whatever TryGet leaves in platformBrush. This method is
        /// internal so the listener redirector converts brushes the same way.
        /// </summary>
        internal static CoreUI.Style.Brush ToNative(Brush brush)
        {
            DependencyRegistry<CoreUI.Style.Brush>.TryGet(brush, out var platformBrush);
            return platformBrush;
        }
    }
}
