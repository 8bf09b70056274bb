/*
 * Copies the state held by a Xamarin.Forms DataCaptureView onto its native Android view once the
 * renderer has created both. Logo and scan-area settings are written straight to the native view.
 * Overlays, controls, listeners, gestures and properties go through the forms view's
 * implementation object, which translates each one to its native counterpart. Raising the
 * initialized event comes last, so handlers see a fully configured view.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal static class DataCaptureViewExtensions
    {        
        public static void Configure(this Evsanix.DataCapture.Core.UI.DataCaptureView nativeView, DataCaptureView formsView)
        {
            nativeView = Additions.ArgumentValidation.RequireNotNull(nativeView, nameof(nativeView));
            formsView = Additions.ArgumentValidation.RequireNotNull(formsView, nameof(formsView));
            // Lets overlays and size listeners find one view from the other.
            Additions.DependencyRegistry<DataCaptureView>.Add(nativeView, formsView);
            Additions.DependencyRegistry<Evsanix.DataCapture.Core.UI.DataCaptureView>.Add(formsView, nativeView);
            
            nativeView.LogoAnchor = formsView.LogoAnchor.ToNative();
            nativeView.LogoOffset = formsView.LogoOffset.ToNative();
            nativeView.ScanAreaMargins = formsView.ScanAreaMargins.ToNative();
            nativeView.PointOfInterest = formsView.PointOfInterest.ToNative();
            // These go through formsView.Current rather than nativeView because the implementation
            // unwraps or looks up the native objects, so Current must already be set; the renderer
            // sets it just before calling Configure.
            formsView.Overlays.ForEach(overlay => formsView.Current.AddOverlay(overlay));
            formsView.Controls.ForEach(control => formsView.Current.AddControl(control));
            formsView.Listeners.ForEach(listener => formsView.Current.AddListener(listener));
            formsView.Current.FocusGesture = formsView.FocusGesture;
            formsView.Current.ZoomGesture = formsView.ZoomGesture;
            foreach (var property in formsView.Properties)
            {
                formsView.Current.SetProperty(property.Key, property.Value);
            }
            // Child views that are torch switch controls or overlays are attached too, and a child
            // of both types is added as both.
            foreach (var view in formsView.Children)
            {
                if (view is TorchSwitchControl control)
                {
                    formsView.Current.AddControl(control);
                }
                if (view is IDataCaptureOverlay overlay)
                {
                    formsView.Current.AddOverlay(overlay);
                }
            }
            formsView.OnViewInitialized(EventArgs.Empty);
        }
    }
}
