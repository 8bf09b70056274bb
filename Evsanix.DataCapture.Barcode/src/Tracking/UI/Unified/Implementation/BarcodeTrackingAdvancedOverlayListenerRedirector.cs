/*
 * Adapts a unified advanced-overlay listener to the native listener interface. Each native
 * callback maps the native overlay back to its unified overlay through DependencyRegistry, wraps
 * the native tracked barcode in a new TrackedBarcode and calls the unified listener. It then
 * converts the returned Forms view, anchor or offset with ToNative.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Xamarin.Forms;
using NativeOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay;
using NativeTrackedBarcode = Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Implementation
{
    /// <summary>
    /// Each Forms view handed to the native overlay is registered against its native view, so the
    /// offset callback gets the Forms view back.
    /// </summary>
    internal class BarcodeTrackingAdvancedOverlayListenerRedirector : PlatformBase, Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener
    {
        /// <summary>
        /// The non-null unified listener that every callback forwards to.
        /// </summary>
        private readonly IBarcodeTrackingAdvancedOverlayListener redirector;

        public BarcodeTrackingAdvancedOverlayListenerRedirector(IBarcodeTrackingAdvancedOverlayListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public global::Android.Views.View ViewForTrackedBarcode(NativeOverlay overlay, NativeTrackedBarcode trackedBarcode)
        {
            // Uses Get, which relies on the mapping that
            // BarcodeTrackingAdvancedOverlayImplementation adds in its constructor for this native
            // overlay.
            var view = redirector.ViewForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>.Get(overlay), Wrap(trackedBarcode));
            var nativeView = view.ToNative();
            // Only a non-null native view is registered, but the native view is returned to the
            // native overlay in either case.
            if (nativeView != null)
            {
                // The registration is repeated every time the listener hands over a view, so each
                // native view the overlay shows maps back to the Forms view it came from.
                DependencyRegistry<View>.Add(nativeView, view);
            }
            return nativeView;
        }

        public Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode(NativeOverlay overlay, NativeTrackedBarcode trackedBarcode) =>
            redirector.AnchorForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>.Get(overlay), Wrap(trackedBarcode)).ToNative();

        public Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode(NativeOverlay overlay, NativeTrackedBarcode trackedBarcode, global::Android.Views.View view)
        {
            // The TryGet result is not checked, so a native view with no registered Forms view
            // reaches the listener as whatever TryGet leaves in formsView.
            DependencyRegistry<View>.TryGet(view, out var formsView);
            return redirector.OffsetForTrackedBarcode(DependencyRegistry<BarcodeTrackingAdvancedOverlay>.Get(overlay), Wrap(trackedBarcode), formsView).ToNative();
        }

        /// <summary>
        /// A new wrapper is made for each callback, and TrackedBarcode keeps reference equality, so
        /// compare barcodes from different callbacks by Identifier.
        /// </summary>
        private static TrackedBarcode Wrap(NativeTrackedBarcode trackedBarcode) =>
            new TrackedBarcode(new TrackedBarcodeImplementation(trackedBarcode));
    }
}
