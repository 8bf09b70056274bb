/*
 * Contract that DataCaptureViewImplementation fulfils for Android, covering the context, overlays,
 * controls, listeners, frame-to-view mapping, logo and scan-area placement, gestures and free-form
 * properties. Most properties are write-only, so state is pushed to the native view. Only
 * PointOfInterest and LogoStyle can be read back.
 */
using Android.Content;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal abstract class DataCaptureViewAbstract
    {
        public abstract DataCaptureContext DataCaptureContext { set; }
        public abstract void AddOverlay(IDataCaptureOverlay overlay);
        public abstract void RemoveOverlay(IDataCaptureOverlay overlay);
        public abstract void AddControl(IControl control);
        public abstract void RemoveControl(IControl control);
        public abstract void AddListener(IDataCaptureViewListener listener);
        public abstract void RemoveListener(IDataCaptureViewListener listener);
        public abstract global::Xamarin.Forms.Point MapFramePointToView(global::Xamarin.Forms.Point point);
        public abstract Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral);

        public abstract MarginsWithUnit ScanAreaMargins { set; }
        public abstract PointWithUnit PointOfInterest { get; set; }
        public abstract Anchor LogoAnchor { set; }
        public abstract PointWithUnit LogoOffset { set; }
        public abstract LogoStyle LogoStyle { get; set; }
        public abstract IFocusGesture FocusGesture { set; }
        public abstract IZoomGesture ZoomGesture { set; }
        public abstract void SetProperty(string name, object value);
    }
}
