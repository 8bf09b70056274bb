/*
 * Wraps an overlay that places user views over tracked barcodes in a Xamarin.Forms view, and
 * forwards each operation to an implementation object built by a shared static factory. The
 * implementation is built either by the internal constructor, which receives a DataCaptureView, or
 * whenever the BarcodeTracking bindable property gets a non-null value, which uses the view-less
 * factory overload. Listener changes, scan-area guides and the per-barcode view, anchor and offset
 * calls all reach the implementation through Current. Current throws while no implementation
 * exists, so an overlay made with the parameterless constructor needs BarcodeTracking set before
 * any of those members is used.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    public class BarcodeTrackingAdvancedOverlay : View, IDataCaptureOverlay
    {
        /// <summary>
        /// Setting this property to a non-null tracking object discards the current implementation
        /// and builds a new one, so anything already applied to the old implementation is not
        /// carried over.
        /// </summary>
        public static readonly BindableProperty BarcodeTrackingProperty = BindableProperty.Create(nameof(BarcodeTracking),
                                                                                                   typeof(BarcodeTracking),
                                                                                                   typeof(BarcodeTrackingAdvancedOverlay),
                                                                                                   default(BarcodeTracking),
                                                                                                   propertyChanged: HandleBarcodeTrackingChanged);
        
        public static readonly BindableProperty ListenerProperty = BindableProperty.Create(nameof(Listener),
                                                                                            typeof(IBarcodeTrackingAdvancedOverlayListener),
                                                                                            typeof(BarcodeTrackingAdvancedOverlay),
                                                                                            default(IBarcodeTrackingAdvancedOverlayListener),
                                                                                            propertyChanged: HandleBarcodeTrackingAdvancedOverlayListenerChanged);

        internal static BarcodeTrackingAdvancedOverlayFactory Factory { get; } = new BarcodeTrackingAdvancedOverlayFactory();

        /// <summary>
        /// Holds null until the internal constructor or the BarcodeTracking change handler assigns
        /// it; Current reads it.
        /// </summary>
        BarcodeTrackingAdvancedOverlayAbstract implementation;

        /// <summary>
        /// Builds the implementation directly without setting BarcodeTrackingProperty, so the
        /// BarcodeTracking getter on such an instance still returns the property default.
        /// </summary>
        internal BarcodeTrackingAdvancedOverlay(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            implementation = Factory.Create(barcodeTracking, view, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public BarcodeTrackingAdvancedOverlay()
        {
        }

        public static BarcodeTrackingAdvancedOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view) =>
            new BarcodeTrackingAdvancedOverlay(barcodeTracking, view);

        public BarcodeTracking BarcodeTracking
        {
            get => GetValue(BarcodeTrackingProperty) as BarcodeTracking;
            set => SetValue(BarcodeTrackingProperty, value);
        }

        static void HandleBarcodeTrackingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingAdvancedOverlay overlay)
            {
                // A null or non-BarcodeTracking value is ignored, which leaves the previous
                // implementation in place.
                if (newValue is BarcodeTracking barcodeTracking)
                {
                    overlay.implementation = Factory.Create(barcodeTracking, overlay);
                }
            }
        }

        public IBarcodeTrackingAdvancedOverlayListener Listener
        {
            get => GetValue(ListenerProperty) as IBarcodeTrackingAdvancedOverlayListener;
            set => SetValue(ListenerProperty, value);
        }

        static void HandleBarcodeTrackingAdvancedOverlayListenerChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingAdvancedOverlay overlay)
            {
                // Goes through Current, so assigning a listener before any implementation exists
                // throws instead of storing it.
                overlay.Current.Listener = newValue as IBarcodeTrackingAdvancedOverlayListener;
            }
        }

        /// <summary>
        /// Return true whether or not viewfinder guides should be shown.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get => Current.ShouldShowScanAreaGuides;
            set => Current.ShouldShowScanAreaGuides = value;
        }

        public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view) => 
            Current.SetViewForTrackedBarcode(trackedBarcode, view);

        public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor) => 
            Current.SetAnchorForTrackedBarcode(trackedBarcode, anchor);

        public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset) => 
            Current.SetOffsetForTrackedBarcode(trackedBarcode, offset);

        public void ClearTrackedBarcodeViews() => Current.ClearTrackedBarcodeViews();

        internal BarcodeTrackingAdvancedOverlayAbstract Current
        {
            // The single gate for all forwarding members: with no implementation built, every call
            // ends in the reference-assembly exception.
            get => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
    }
}
