/*
 * Exposes the barcode capture overlay as a Xamarin.Forms view. BarcodeCapture, Viewfinder, Brush
 * and ShouldShowScanAreaGuides are bindable properties that store their value on the view. Their
 * change handlers forward the value to a platform-backed implementation reached through Current.
 * The implementation is created by the static factory, either in a constructor or when
 * BarcodeCapture gets a non-null value. A new BarcodeCapture builds a fresh implementation, and
 * the stored viewfinder, brush and guide values are not re-sent to it. Any handler that runs
 * before an implementation exists throws from Current.
 */
using System.ComponentModel;
using Evsanix.DataCapture.Barcode.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;
using Xamarin.Forms;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;

namespace Evsanix.DataCapture.Barcode.UI.Unified
{
    public class BarcodeCaptureOverlay : View, IDataCaptureOverlay
    {
        public static readonly BindableProperty BarcodeCaptureProperty = BindableProperty.Create(nameof(BarcodeCapture),
                                                                                                 typeof(BarcodeCapture),
                                                                                                 typeof(BarcodeCaptureOverlay),
                                                                                                 default(BarcodeCapture),
                                                                                                 propertyChanged: HandleBarcodeCaptureChanged);

        public static readonly BindableProperty ViewfinderProperty = BindableProperty.Create(nameof(Viewfinder),
                                                                                             typeof(IViewfinder),
                                                                                             typeof(BarcodeCaptureOverlay),
                                                                                             default(IViewfinder),
                                                                                             propertyChanged: HandleViewfinderChanged);

        public static readonly BindableProperty BrushProperty = BindableProperty.Create(nameof(Brush),
                                                                                        typeof(Brush),
                                                                                        typeof(BarcodeCaptureOverlay),
                                                                                        DefaultBrush,
                                                                                        propertyChanged: HandleBrushChanged);

        /// <summary>
        /// No default value is passed here; the getter casts the stored value straight to bool.
        /// </summary>
        public static readonly BindableProperty ShouldShowScanAreaGuidesProperty = BindableProperty.Create(nameof(ShouldShowScanAreaGuides),
                                                                                                           typeof(bool),
                                                                                                           typeof(BarcodeCaptureOverlay),
                                                                                                           propertyChanged: HandleShouldShowScanAreaGuidesChanged);

        internal static BarcodeCaptureOverlayFactory Factory { get; } = new BarcodeCaptureOverlayFactory();

        /// <summary>
        /// Written by the constructors and the BarcodeCapture change handler; the private setter
        /// keeps outside code from swapping it.
        /// </summary>
        internal BarcodeCaptureOverlayAbstract Implementation { get; private set; }
        internal BarcodeCaptureOverlayAbstract Current
        {
            get => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }

        /// <summary>
        /// The property is set first, and its handler builds a view-less implementation. The
        /// implementation built with the view then replaces it, so that one is kept.
        /// </summary>
        internal BarcodeCaptureOverlay(BarcodeCapture barcodeCapture, Core.UI.Unified.DataCaptureView view)
        {
            SetValue(BarcodeCaptureProperty, barcodeCapture);
            Implementation = Factory.Create(barcodeCapture, view, this);
        }

        /// <summary>
        /// The factory builds an implementation first, and then SetValue changes the property from
        /// null, so the handler builds a second view-less implementation that replaces the first;
        /// the one from the handler is what Current returns.
        /// </summary>
        internal BarcodeCaptureOverlay(BarcodeCapture barcodeCapture)
        {
            Implementation = Factory.Create(barcodeCapture, this);
            SetValue(BarcodeCaptureProperty, barcodeCapture);
        }

        public static bool IsSupported => BarcodeCaptureOverlayFactory.IsSupported;

        public BarcodeCaptureOverlay()
        {
        }

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture, Core.UI.Unified.DataCaptureView view) =>
            new BarcodeCaptureOverlay(barcodeCapture, view);

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture) =>
            new BarcodeCaptureOverlay(barcodeCapture);

        public BarcodeCapture BarcodeCapture
        {
            get => GetValue(BarcodeCaptureProperty) as BarcodeCapture;
            set => SetValue(BarcodeCaptureProperty, value);
        }

        static void HandleBarcodeCaptureChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeCaptureOverlay overlay)
            {
                if (newValue is BarcodeCapture barcodeCapture)
                {
                    // Always uses the view-less factory overload, so a view passed to the
                    // constructor does not survive a later change of BarcodeCapture.
                    overlay.Implementation = Factory.Create(barcodeCapture, overlay);
                }
            }
        }

        public IViewfinder Viewfinder
        {
            get => GetValue(ViewfinderProperty) as IViewfinder;
            set => SetValue(ViewfinderProperty, value);
        }

        static void HandleViewfinderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeCaptureOverlay overlay)
            {
                // Null and non-viewfinder values are forwarded as null.
                overlay.Current.Viewfinder = newValue as IViewfinder;
            }
        }

        public Brush Brush
        {
            get => (Brush)GetValue(BrushProperty);
            set => SetValue(BrushProperty, value);
        }

        static void HandleBrushChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeCaptureOverlay overlay)
            {
                // A null or non-Brush value is skipped, which leaves the implementation's brush as
                // it was.
                if (newValue is Brush brush)
                    overlay.Current.Brush = brush;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Brush DefaultBrush
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                // Runs during static initialization as the default of BrushProperty and delegates
                // to the function the factory's static constructor installs.
                return BarcodeCaptureOverlayAbstract.DefaultBrush();
            }
        }
        
        public bool ShouldShowScanAreaGuides
        {
            // Returns the value stored on this view, not the implementation's current setting, so
            // the two can differ after the implementation is replaced.
            get => (bool)GetValue(ShouldShowScanAreaGuidesProperty);
            set => SetValue(ShouldShowScanAreaGuidesProperty, value);
        }

        static void HandleShouldShowScanAreaGuidesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is BarcodeCaptureOverlay overlay)
            {
                if (newValue is bool shouldShowScanAreaGuides)
                    overlay.Current.ShouldShowScanAreaGuides = shouldShowScanAreaGuides;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetProperty(string name, object value) => Current.SetProperty(name, value);
    }
}
