/*
 * A Xamarin.Forms layout that keeps capture-view settings as bindable properties and keeps
 * overlays, controls, listeners and named properties in its own collections. Each change is passed
 * to Implementation when one is present. Every public member checks IsSupported, which reads the
 * static Factory, and throws the exception from ArgumentValidation when it is false. Property
 * changes go through SetValue, then a static change handler, then Implementation. Collection
 * changes go to Current first and are then recorded in the matching collection. With no
 * Implementation, values are only stored locally, and the frame-mapping methods return zero
 * values.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
    public class DataCaptureView : Layout<View>
    {
        /// <summary>
        /// Each of these is created in the static constructor with a default value and a change
        /// handler that copies new values to Implementation when it exists.
        /// </summary>
        public static readonly BindableProperty DataCaptureContextProperty;
        public static readonly BindableProperty ScanAreaMarginsProperty;
        public static readonly BindableProperty PointOfInterestProperty;
        public static readonly BindableProperty LogoAnchorProperty;
        public static readonly BindableProperty LogoOffsetProperty;
        public static readonly BindableProperty LogoStyleProperty;
        public static readonly BindableProperty FocusGestureProperty;
        public static readonly BindableProperty ZoomGestureProperty;

        /// <summary>
        /// Receives forwarded settings and collection changes; while it is null, every setter and
        /// add/remove call only records the value on this view.
        /// </summary>
        internal DataCaptureViewAbstract Implementation { get; set; }
        internal static DataCaptureViewFactory Factory { get; private set; }
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Overlays, Controls and Listeners are plain lists, so adding the same item twice stores
        /// it twice. Each Remove call drops only the first match, so two adds need two removes
        /// before the item is gone.
        /// </summary>
        internal List<IDataCaptureOverlay> Overlays { get; private set; } = new List<IDataCaptureOverlay>();

        internal List<IControl> Controls { get; private set; } = new List<IControl>();

        internal List<IDataCaptureViewListener> Listeners { get; private set; } = new List<IDataCaptureViewListener>();

        /// <summary>
        /// Keyed by name. SetProperty uses the indexer, so the same name twice replaces the value.
        /// </summary>
        internal Dictionary<string, object> Properties { get; private set; } = new Dictionary<string, object>();

        /// <summary>
        /// Raised only through OnViewInitialized.
        /// </summary>
        internal event EventHandler ViewInitialized;

        static DataCaptureView()
        {
            // The default is null, and HandleDataCaptureContextChanged forwards only non-null
            // contexts.
            DataCaptureContextProperty = BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(DataCaptureView), null,
                propertyChanged: HandleDataCaptureContextChanged);
            ScanAreaMarginsProperty = BindableProperty.Create(
                nameof(ScanAreaMargins),
                typeof(MarginsWithUnit),
                typeof(DataCaptureView),
                MarginsWithUnit.Zero, propertyChanged: HandleScanAreaMarginsChanged);
            PointOfInterestProperty = BindableProperty.Create(
                nameof(PointOfInterest),
                typeof(PointWithUnit),
                typeof(DataCaptureView),
                new PointWithUnit(new FloatWithUnit(0.5f, MeasureUnit.Fraction), new FloatWithUnit(0.5f, MeasureUnit.Fraction)),
                propertyChanged: HandlePointOfInterestChanged);
            // Defaults to Anchor.BottomRight; LogoOffset, whose default is PointWithUnit.Zero, is
            // a separate property and is forwarded on its own.
            LogoAnchorProperty = BindableProperty.Create(
                nameof(LogoAnchor),
                typeof(Anchor),
                typeof(DataCaptureView),
                Anchor.BottomRight,
                propertyChanged: HandleLogoAnchorChanged
            );
            LogoOffsetProperty = BindableProperty.Create(
                nameof(LogoOffset),
                typeof(PointWithUnit),
                typeof(DataCaptureView),
                PointWithUnit.Zero,
                propertyChanged: HandleLogoOffsetChanged
            );
            // Defaults to LogoStyle.Extended.
            LogoStyleProperty = BindableProperty.Create(
                nameof(LogoStyle),
                typeof(LogoStyle),
                typeof(DataCaptureView),
                LogoStyle.Extended,
                propertyChanged: HandleLogoStyleChanged
            );
            // BindableProperty keeps this one instance as the default, so every view that never
            // sets FocusGesture shares the same TapToFocus object. The same holds for the
            // SwipeToZoom default below.
            FocusGestureProperty = BindableProperty.Create(
            nameof(FocusGesture),
                typeof(IFocusGesture),
                typeof(DataCaptureView),
                new TapToFocus(),
                propertyChanged: HandleFocusGestureChanged
            );
            ZoomGestureProperty = BindableProperty.Create(
                nameof(ZoomGesture),
                typeof(IZoomGesture),
                typeof(DataCaptureView),
                new SwipeToZoom(),
                propertyChanged: HandleZoomGestureChanged
            );

            // Created after all bindable properties; IsSupported reads this field, so it can only
            // be evaluated once the static constructor has run.
            Factory = new DataCaptureViewFactory();
        }

        public DataCaptureView() {}

        public DataCaptureContext DataCaptureContext
        {
            get
            {
                // Returns null while no context has been set, because the default is null and the
                // as cast does not throw.
                return IsSupported ? GetValue(DataCaptureContextProperty) as DataCaptureContext : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    // SetValue stores the context and invokes HandleDataCaptureContextChanged when
                    // the value differs from the stored one; Implementation receives it only if it
                    // already exists.
                    SetValue(DataCaptureContextProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleDataCaptureContextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The pattern match fails for null, so setting the context to null leaves
            // Implementation with the last context it received. The gesture handlers, by contrast,
            // pass null on.
            if (bindable is DataCaptureView captureView && newValue is DataCaptureContext context)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.DataCaptureContext = context;
                }
            }
        }

        public void AddOverlay(IDataCaptureOverlay overlay)
        {
            // Because Implementation is non-null here, Current will not throw. The overlay is
            // forwarded before the support check, so when IsSupported is false it reaches
            // Implementation and the method then throws without recording it.
            if (Implementation != null)
            {
                Current.AddOverlay(overlay);
            }
            if (IsSupported)
            {
                // Recorded whether or not Implementation exists, so Overlays holds every overlay
                // added while the view is supported.
                Overlays.Add(overlay);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            if (Implementation != null)
            {
                Current.RemoveOverlay(overlay);
            }
            if (IsSupported)
            {
                // Removing an overlay that is not in the list changes nothing; List.Remove returns
                // false and no exception is thrown.
                Overlays.Remove(overlay);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public void AddControl(IControl control)
        {
            // Controls use the same forward-then-record order as AddOverlay.
            if (Implementation != null)
            {
                Current.AddControl(control);
            }
            if (IsSupported)
            {
                Controls.Add(control);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public void RemoveControl(IControl control)
        {
            if (Implementation != null)
            {
                Current.RemoveControl(control);
            }
            if (IsSupported)
            {
                Controls.Remove(control);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public void AddListener(IDataCaptureViewListener listener)
        {
            // Listeners use the same order, so a listener added twice is forwarded twice and
            // stored twice.
            if (Implementation != null)
            {
                Current.AddListener(listener);
            }
            if (IsSupported)
            {
                Listeners.Add(listener);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public void RemoveListener(IDataCaptureViewListener listener)
        {
            if (Implementation != null)
            {
                Current.RemoveListener(listener);
            }
            if (IsSupported)
            {
                Listeners.Remove(listener);
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        public Point MapFramePointToView(Point point)
        {
            // Maps through Implementation when it exists. Otherwise a supported view returns
            // Point.Zero and an unsupported one throws.
            if (Implementation != null)
            {
                return Current.MapFramePointToView(point);
            }
            return IsSupported ? Point.Zero : throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }

        public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        {
            // Uses the same fallback as MapFramePointToView, returning Quadrilateral.Zero when
            // there is no Implementation.
            if (Implementation != null)
            {
                return Current.MapFrameQuadrilateralToView(quadrilateral);
            }
            return IsSupported ? Quadrilateral.Zero : throw ArgumentValidation.NotImplementedInReferenceAssembly();
        }

        public MarginsWithUnit ScanAreaMargins
        {
            get
            {
                // The cast relies on the stored value being a MarginsWithUnit, which the
                // property's declared type and its MarginsWithUnit.Zero default provide.
                return IsSupported ? (MarginsWithUnit)GetValue(ScanAreaMarginsProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(ScanAreaMarginsProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleScanAreaMarginsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Forwarded only when the new value is a MarginsWithUnit and Implementation exists;
            // otherwise the value stays only in the bindable property.
            if (bindable is DataCaptureView captureView && newValue is MarginsWithUnit margins)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.ScanAreaMargins = margins;
                }
            }
        }

        public PointWithUnit PointOfInterest
        {
            get
            {
                return IsSupported ? (PointWithUnit)GetValue(PointOfInterestProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(PointOfInterestProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandlePointOfInterestChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Follows the same forwarding rule as the margins handler, and the bindable property
            // keeps the point whether or not it is forwarded.
            if (bindable is DataCaptureView captureView && newValue is PointWithUnit point)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.PointOfInterest = point;
                }
            }
        }

        public Anchor LogoAnchor
        {
            get
            {
                return IsSupported ? (Anchor)GetValue(LogoAnchorProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(LogoAnchorProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleLogoAnchorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Anchor is matched by type before forwarding, like the other value settings.
            if (bindable is DataCaptureView captureView && newValue is Anchor anchor)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.LogoAnchor = anchor;
                }
            }
        }

        public PointWithUnit LogoOffset
        {
            get
            {
                return IsSupported ? (PointWithUnit)GetValue(LogoOffsetProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(LogoOffsetProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleLogoOffsetChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DataCaptureView captureView && newValue is PointWithUnit offset)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.LogoOffset = offset;
                }
            }
        }

        public LogoStyle LogoStyle
        {
            get
            {
                return IsSupported ? (LogoStyle)GetValue(LogoStyleProperty) : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(LogoStyleProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleLogoStyleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DataCaptureView captureView && newValue is LogoStyle style)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.LogoStyle = style;
                }
            }
        }

        public IFocusGesture FocusGesture
        {
            get
            {
                // Returns the shared TapToFocus default until a gesture is set; a null set here is
                // stored and read back as null.
                return IsSupported ? GetValue(FocusGestureProperty) as IFocusGesture : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(FocusGestureProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleFocusGestureChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // There is no type test on newValue, so null is forwarded too and reaches
            // Implementation as a null focus gesture.
            if (bindable is DataCaptureView captureView)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.FocusGesture = newValue as IFocusGesture;
                }
            }
        }

        public IZoomGesture ZoomGesture
        {
            get
            {
                return IsSupported ? GetValue(ZoomGestureProperty) as IZoomGesture : throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            set
            {
                if (IsSupported)
                {
                    SetValue(ZoomGestureProperty, value);
                }
                else
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
            }
        }

        static void HandleZoomGestureChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Like the focus handler, this forwards null as well as any IZoomGesture.
            if (bindable is DataCaptureView captureView)
            {
                if (captureView.Implementation != null)
                {
                    captureView.Implementation.ZoomGesture = newValue as IZoomGesture;
                }
            }
        }

        /// <summary>
        /// The property is forwarded before it is recorded. A duplicate name is passed on and then
        /// replaces the recorded value.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            if (Implementation != null)
            {
                Current.SetProperty(name, value);
            }
            if (IsSupported)
            {
                Properties[name] = value;
            }
            else
            {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
        }

        /// <summary>
        /// Throws when Implementation is null. Every caller in this class tests Implementation
        /// first, so only the guarded path reaches it.
        /// </summary>
        internal DataCaptureViewAbstract Current => Implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// The null-conditional invoke means a call with no subscribers does nothing. Because the
        /// method is internal virtual, a derived type in the same assembly can change how the event
        /// is raised.
        /// </summary>
        internal virtual void OnViewInitialized(EventArgs e)
        {
            ViewInitialized?.Invoke(this, e);
        }

        /// <summary>
        /// Left empty, so this layout does not position any children itself.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
        }
    }
}
