/*
 * Implements the advanced overlay contract on top of a native overlay created from the tracking
 * mode's native object and the view's native counterpart. The constructor registers the native and
 * unified overlays against each other in DependencyRegistry. Listener callbacks, which receive
 * only the native overlay, use this to find the unified overlay, and other code uses it to find
 * the native overlay from the unified one. Per-barcode setters unwrap each TrackedBarcode to its
 * native object and convert views, anchors and offsets with ToNative before forwarding them.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Xamarin.Forms;
using CoreUI = Evsanix.DataCapture.Core.UI;
using NativeOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    internal class BarcodeTrackingAdvancedOverlayImplementation : BarcodeTrackingAdvancedOverlayAbstract
    {
        public NativeOverlay PlatformImpl { get; private set; }

        public BarcodeTrackingAdvancedOverlayImplementation(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingAdvancedOverlay overlay)
        {
            // Precondition: barcodeTracking is not null and its Current is a
            // BarcodeTrackingImplementation, otherwise the cast throws InvalidCastException.
            var platformTracking = ((BarcodeTrackingImplementation)barcodeTracking.RequireNotNull(nameof(barcodeTracking)).Current).PlatformImpl;
            // The TryGet result is not checked, so whatever it leaves in platformView is passed to
            // NativeOverlay.Create as is.
            DependencyRegistry<CoreUI.DataCaptureView>.TryGet(view, out var platformView);
            PlatformImpl = NativeOverlay.Create(platformTracking, platformView);
            // Keyed by the native overlay, so each redirector callback can look up the unified
            // overlay to pass to the user's listener.
            DependencyRegistry<BarcodeTrackingAdvancedOverlay>.Add(PlatformImpl, overlay);
            // The reverse mapping, keyed by the unified overlay, leads to the native overlay.
            DependencyRegistry<CoreUI.Overlay.IDataCaptureOverlay>.Add(overlay, PlatformImpl);
        }

        public override IBarcodeTrackingAdvancedOverlayListener Listener
        {
            // Each assignment wraps the listener in a new redirector, and null clears the native
            // listener. There is no getter, so the unified listener cannot be read back.
            set => PlatformImpl.Listener = value == null ? null : new BarcodeTrackingAdvancedOverlayListenerRedirector(value);
        }

        public override bool ShouldShowScanAreaGuides
        {
            get => PlatformImpl.ShouldShowScanAreaGuides;
            set => PlatformImpl.ShouldShowScanAreaGuides = value;
        }

        /// <summary>
        /// Unlike views returned through the listener, a view set here is not added to the
        /// DependencyRegistry&lt;View&gt; mapping that the redirector reads in
        /// OffsetForTrackedBarcode.
        /// </summary>
        public override void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view) =>
            PlatformImpl.SetViewForTrackedBarcode(ToNative(trackedBarcode), view.ToNative());

        public override void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor) =>
            PlatformImpl.SetAnchorForTrackedBarcode(ToNative(trackedBarcode), anchor.ToNative());

        public override void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset) =>
            PlatformImpl.SetOffsetForTrackedBarcode(ToNative(trackedBarcode), offset.ToNative());

        public override void ClearTrackedBarcodeViews() => PlatformImpl.ClearTrackedBarcodeViews();

        /// <summary>
        /// Unwraps a unified tracked barcode to the native one it wraps. This needs a non-null
        /// argument whose Current is a TrackedBarcodeImplementation, otherwise the cast throws.
        /// </summary>
        private static Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode ToNative(TrackedBarcode trackedBarcode) =>
            ((TrackedBarcodeImplementation)trackedBarcode.RequireNotNull(nameof(trackedBarcode)).Current).PlatformImpl;
    }
}
