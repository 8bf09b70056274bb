/*
 * Bridges native view size changes to a unified IDataCaptureViewListener. The native callback's
 * view, pixel size and screen rotation are turned into the forms view, a Size and a unified
 * orientation before they are passed on.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Orientation;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.Unified.Implementation;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    internal class DataCaptureViewListenerRedirector : PlatformBase, IDataCaptureViewSizeListener
    {
        private readonly IDataCaptureViewListener redirector;

        /// <summary>
        /// Shared by all redirectors and created on first use; with PublicationOnly, concurrent
        /// first calls may each build a mapper, but only one is kept.
        /// </summary>
        private static readonly Lazy<DeviceOrientationMapper> OrientationMapper = new Lazy<DeviceOrientationMapper>(() => new DeviceOrientationMapper(), LazyThreadSafetyMode.PublicationOnly);

        public DataCaptureViewListenerRedirector(IDataCaptureViewListener listener)
        {
            redirector = Additions.ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }
        
        public void OnSizeChanged(Evsanix.DataCapture.Core.UI.DataCaptureView view, int width, int height, int screenRotation)
        {
            // Finds the forms view that DataCaptureViewExtensions.Configure registered for this
            // native view.
            Additions.DependencyRegistry<DataCaptureView>.TryGet(view, out var formsView);
            var nativeOrientation = OrientationMapper.Value.MapRotationToOrientation(screenRotation);
            redirector.OnSizeChanged(formsView, new Size(width, height), nativeOrientation.FromNative());
        }
    }
}
