/*
 * Adapts the unified DataCaptureView API to a native Android view built from the context's
 * platform implementation. Each setter converts its value with ToNative and forwards it, and the
 * two readable properties convert back with FromNative. Overlays, controls and gestures are
 * unwrapped to the native objects that their own implementations hold. Listeners are wrapped in
 * redirectors that are cached per listener, so the same native object can later be removed.
 */
using System;
using Android.Content;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewImplementation : DataCaptureViewAbstract
    {
        public Evsanix.DataCapture.Core.UI.DataCaptureView PlatformImpl { get; private set; }

        public DataCaptureViewImplementation(Context context, DataCaptureContext dataCaptureContext)
        {
            // The context's Current is cast directly to the Android implementation, so a context
            // backed by any other implementation throws InvalidCastException here.
            PlatformImpl = Evsanix.DataCapture.Core.UI.DataCaptureView.Create(context, ((DataCaptureContextImplementation)dataCaptureContext.Current).PlatformImpl);
        }

        public override DataCaptureContext DataCaptureContext
        {
            // Unlike the constructor, this uses as, so a context whose Current is not the Android
            // implementation sets the native context to null instead of throwing.
            set => PlatformImpl.DataCaptureContext = (value.Current as DataCaptureContextImplementation)?.PlatformImpl;
        }

        public override MarginsWithUnit ScanAreaMargins
        {
            set => PlatformImpl.ScanAreaMargins = value.ToNative();
        }
        public override PointWithUnit PointOfInterest
        {
            get => PlatformImpl.PointOfInterest.FromNative();
            set => PlatformImpl.PointOfInterest = value.ToNative();
        }
        public override Anchor LogoAnchor
        {
            set => PlatformImpl.LogoAnchor = value.ToNative();
        }
        public override PointWithUnit LogoOffset
        {
            set => PlatformImpl.LogoOffset = value.ToNative();
        }

        public override LogoStyle LogoStyle
        {
            get => PlatformImpl.LogoStyle.FromNative();
            set => PlatformImpl.LogoStyle = value.ToNative();
        }

        /// <summary>
        /// Only TapToFocus maps to a native gesture; null removes the native focus gesture, and any
        /// other IFocusGesture type throws NotSupportedException naming that type.
        /// </summary>
        public override Gestures.Unified.IFocusGesture FocusGesture
        {
            set
            {
                switch (value)
                {
                    case null:
                        {
                            PlatformImpl.FocusGesture = null;

                            break;
                        }
                    case Gestures.Unified.TapToFocus tapToFocus: 
                        {
                            var platformGesture = ((Gestures.Unified.Implementation.TapToFocusImplementation)tapToFocus.Current).PlatformImpl;
                            PlatformImpl.FocusGesture = platformGesture;

                            break;
                        }
                    default:
                        throw new NotSupportedException($"{value.GetType().Name} type is not supported");
                }
            }
        }

        /// <summary>
        /// Same rule as FocusGesture: null clears the native gesture, SwipeToZoom is unwrapped to
        /// its native gesture, and any other type throws.
        /// </summary>
        public override Gestures.Unified.IZoomGesture ZoomGesture
        {
            set
            {
                switch (value)
                {
                    case null:
                        {
                            PlatformImpl.ZoomGesture = null;

                            break;
                        }
                    case Gestures.Unified.SwipeToZoom swipeToZoom:
                        {
                            var platformGesture = ((Gestures.Unified.Implementation.SwipeToZoomImplementation)swipeToZoom.Current).PlatformImpl;
                            PlatformImpl.ZoomGesture = platformGesture;

                            break;
                        }
                    default:
                        throw new NotSupportedException($"{value.GetType().Name} type is not supported");
                }
            }
        }

        /// <summary>
        /// The native overlay is found in the registry under the unified overlay as key; if none
        /// was registered for it, the call does nothing.
        /// </summary>
        public override void AddOverlay(IDataCaptureOverlay overlay)
        {
            if (Additions.DependencyRegistry<Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.TryGet(Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNull(overlay, nameof(overlay)), out var o))
            {
                PlatformImpl.AddOverlay(o);
            }
        }

        /// <summary>
        /// Uses the same registry lookup as AddOverlay, so an overlay with no registered native
        /// counterpart is ignored.
        /// </summary>
        public override void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            if (Additions.DependencyRegistry<Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay>.TryGet(overlay, out var o))
            {
                PlatformImpl.RemoveOverlay(o);
            }
        }

        /// <summary>
        /// Only TorchSwitchControl is accepted and its implementation's native control is added;
        /// any other control type throws NotSupportedException.
        /// </summary>
        public override void AddControl(IControl control)
        {
            switch (Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNull(control, nameof(control)))
            {
                case TorchSwitchControl torchSwitchControl:
                        {
                            PlatformImpl.AddControl(((TorchSwitchControlImplementation)torchSwitchControl.Current).PlatformImpl);
                            break;
                        }
                default:
                    throw new NotSupportedException(nameof(control));
            }
        }
        /// <summary>
        /// Control types other than TorchSwitchControl fall through the switch and are ignored
        /// here, whereas AddControl throws for them.
        /// </summary>
        public override void RemoveControl(IControl control)
        {
            switch (Evsanix.DataCapture.Core.Additions.ArgumentValidation.RequireNotNull(control, nameof(control)))
            {
                case TorchSwitchControl torchSwitchControl:
                    {
                        PlatformImpl.RemoveControl(((TorchSwitchControlImplementation)torchSwitchControl.Current).PlatformImpl);
                        break;
                    }
            }
        }

        /// <summary>
        /// A redirector is created once per listener and stored in the registry, and adding the
        /// same listener again reuses it, so RemoveListener can find the exact native listener
        /// object that was added.
        /// </summary>
        public override void AddListener(IDataCaptureViewListener listener)
        {
            if (Additions.DependencyRegistry<DataCaptureViewListenerRedirector>.TryGet(listener, out var listenerRedirector))
            {
                PlatformImpl.AddListener(listenerRedirector);
            }
            else
            {
                listenerRedirector = new DataCaptureViewListenerRedirector(listener);
                Additions.DependencyRegistry<DataCaptureViewListenerRedirector>.Add(listener, listenerRedirector);
                PlatformImpl.AddListener(listenerRedirector);
            }
        }
        /// <summary>
        /// The redirector stored by AddListener is what the native view holds, so it is removed
        /// instead of the unified listener.
        /// </summary>
        public override void RemoveListener(IDataCaptureViewListener listener)
        {
            PlatformImpl.RemoveListener(Additions.DependencyRegistry<DataCaptureViewListenerRedirector>.Get(listener));
        }

        /// <summary>
        /// Converts the point to native form, lets the native view map it from frame to view
        /// coordinates, then converts the result back.
        /// </summary>
        public override global::Xamarin.Forms.Point MapFramePointToView(global::Xamarin.Forms.Point point)
        {
            return PlatformImpl.MapFramePointToView(point.ToNative()).FromNative();
        }

        public override Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        {
            return PlatformImpl.MapFrameQuadrilateralToView(quadrilateral.ToNative()).FromNative();
        }

        /// <summary>
        /// Name and value reach the native view unchanged, without any conversion.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            PlatformImpl.SetProperty(name, value);
        }
    }
}
