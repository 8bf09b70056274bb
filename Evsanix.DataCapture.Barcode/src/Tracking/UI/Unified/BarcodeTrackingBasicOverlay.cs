/*
 * Wraps an overlay that draws brushes over tracked barcodes as a Xamarin.Forms view, and delegates
 * to an implementation object built by a shared static factory. The implementation comes from one
 * of the two internal constructors, with or without a DataCaptureView, or is rebuilt each time
 * BarcodeTracking gets a non-null value. Listener and Brush are bindable properties whose change
 * handlers push the new value into the implementation through Current, while the per-barcode brush
 * calls and the scan-area guides go straight to it. Current throws when no implementation exists,
 * and so do the handlers that use it.
 */
using System.ComponentModel;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;
using Evsanix.DataCapture.Barcode.Tracking.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Evsanix.DataCapture.Core.UI.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Unified
{
    public class BarcodeTrackingBasicOverlay : View, IDataCaptureOverlay
    {
        /// <summary>
        /// Declared before BrushProperty on purpose: static initializers run in textual order, and
        /// BrushProperty's default reads DefaultBrush, which reads IsSupported through this
        /// instance, so a later declaration would still be null at that point.
        /// </summary>
        internal static BarcodeTrackingBasicOverlayFactory Factory { get; } = new BarcodeTrackingBasicOverlayFactory();

        public static readonly BindableProperty BarcodeTrackingProperty = BindableProperty.Create(nameof(BarcodeTracking),
                                                                                                   typeof(BarcodeTracking),
                                                                                                   typeof(BarcodeTrackingBasicOverlay),
                                                                                                   default(BarcodeTracking),
                                                                                                   propertyChanged: HandleBarcodeTrackingChanged);
        
        public static readonly BindableProperty ListenerProperty = BindableProperty.Create(nameof(Listener),
                                                                                            typeof(IBarcodeTrackingBasicOverlayListener),
                                                                                            typeof(BarcodeTrackingBasicOverlay),
                                                                                            default(IBarcodeTrackingBasicOverlayListener),
                                                                                            propertyChanged: HandleBarcodeTrackingBasicOverlayListenerChanged);
        
        /// <summary>
        /// The default value is fetched from DefaultBrush while the static fields initialize, so
        /// that getter runs once, before any instance is created.
        /// </summary>
        public static readonly BindableProperty BrushProperty = BindableProperty.Create(nameof(Brush),
                                                                                        typeof(Brush),
                                                                                        typeof(BarcodeTrackingBasicOverlay),
                                                                                        DefaultBrush,
                                                                                        propertyChanged: HandleBrushChanged);

        internal BarcodeTrackingBasicOverlayAbstract implementation;

        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking)
        {
            implementation = Factory.Create(barcodeTracking, this);
        }

        /// <summary>
        /// Unlike the BarcodeTracking setter, which uses the view-less factory overload, this
        /// constructor passes the view through; neither constructor stores the tracking object in
        /// BarcodeTrackingProperty.
        /// </summary>
        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            implementation = Factory.Create(barcodeTracking, view, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public BarcodeTrackingBasicOverlay()
        {
        }

        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view) =>
            new BarcodeTrackingBasicOverlay(barcodeTracking, view);

        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking) => new BarcodeTrackingBasicOverlay(barcodeTracking);

        public BarcodeTracking BarcodeTracking
        {
            get => GetValue(BarcodeTrackingProperty) as BarcodeTracking;
            set => SetValue(BarcodeTrackingProperty, value);
        }

        static void HandleBarcodeTrackingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay overlay)
            {
                // A null value leaves the existing implementation untouched.
                if (newValue is BarcodeTracking barcodeTracking)
                {
                    overlay.implementation = Factory.Create(barcodeTracking, overlay);
                }
            }
        }

        public IBarcodeTrackingBasicOverlayListener Listener
        {
            get => GetValue(ListenerProperty) as IBarcodeTrackingBasicOverlayListener;
            set => SetValue(ListenerProperty, value);
        }

        static void HandleBarcodeTrackingBasicOverlayListenerChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay overlay)
            {
                // A value that is not a listener is forwarded as null, and with no implementation
                // yet Current throws.
                overlay.Current.Listener = newValue as IBarcodeTrackingBasicOverlayListener;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Brush DefaultBrush
        {
            get
            {
                // Checked first so that an unsupported platform fails with the reference-assembly
                // exception rather than through a missing default brush delegate.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return BarcodeTrackingBasicOverlayAbstract.DefaultBrush();
            }
        }

        public Brush Brush
        {
            get => (Brush)GetValue(BrushProperty);
            set => SetValue(BrushProperty, value);
        }

        static void HandleBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeTrackingBasicOverlay overlay)
            {
                // Unlike the capture overlay, a null brush is passed on to the implementation as
                // null instead of being skipped.
                overlay.Current.Brush = newValue as Brush;
            }
        }

        public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush) => 
            Current.SetBrushForTrackedBarcode(trackedBarcode, brush);

        public void ClearTrackedBarcodeBrushes() => Current.ClearTrackedBarcodeBrushes();
        
        /// <summary>
        /// Return true whether or not viewfinder guides should be shown.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get => Current.ShouldShowScanAreaGuides;
            set => Current.ShouldShowScanAreaGuides = value;
        }

        internal BarcodeTrackingBasicOverlayAbstract Current
        {
            // Throws whenever no constructor or BarcodeTracking change has built an
            // implementation.
            get => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }
    }
}
