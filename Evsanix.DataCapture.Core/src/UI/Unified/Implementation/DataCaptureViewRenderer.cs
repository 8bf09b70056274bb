/*
 * Xamarin.Forms renderer that hosts the native data capture view for a DataCaptureView element.
 * When an element arrives, it creates the implementation and native control only if none exists
 * yet, then configures the native view from the element. On disposal it detaches the element's
 * controls.
 */
using System;
using System.Linq;
using Xamarin.Forms.Platform.Android;
using ASDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;
using Android.Content;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewRenderer : ViewRenderer<DataCaptureView, ASDataCaptureView>
    {
        public DataCaptureViewRenderer(Context context) : base(context)
        {
        }

        [Obsolete]
        public DataCaptureViewRenderer(IntPtr handle, JniHandleOwnership transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A control can appear both in Controls and among Children, so non-control
                // children become null and are dropped, and Distinct makes each control get
                // removed only once.
                Element.Controls
                    .Concat(Element.Children.Select(view => view as IControl))
                    .Where(item => item != null)
                    .Distinct()
                    .ToList()
                    .ForEach(control => Element.Current.RemoveControl(control));
            }
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DataCaptureView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    e.NewElement.Implementation = DataCaptureView.Factory.Create(Context, e.NewElement.DataCaptureContext);
                    SetNativeControl(((DataCaptureViewImplementation)e.NewElement.Implementation).PlatformImpl);
                }
                Control.Configure(e.NewElement);
            }
        }
    }
}
