/*
 * Receives platform frame-listener callbacks and forwards each one to a unified listener. The
 * platform context is mapped back to its unified wrapper through the registry, and the platform
 * frame data is wrapped in a new FrameDataImplementation. DataCaptureContextImplementation creates
 * one of these per unified listener and caches it, so add and remove use the same object.
 */
using Evsanix.DataCapture.Core;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Java.Interop;
using Android.Runtime;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextFrameListenerRedirector: PlatformBase, Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener
    {
        private readonly IDataCaptureContextFrameListener redirector;

        public DataCaptureContextFrameListenerRedirector(IDataCaptureContextFrameListener listener)
        {
            // A null listener is rejected here, not at the first callback.
            redirector = listener.RequireNotNull("listener");
        }

        public void OnFrameProcessingFinished(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            // A new wrapper is created for every frame; nothing is kept between callbacks.
            var frameData = new Evsanix.DataCapture.Core.Data.Unified.Implementation.FrameDataImplementation(frame);
            // The unified context is found from the pair registered when
            // DataCaptureContextImplementation was constructed.
            redirector.OnFrameProcessingFinished(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), frameData);
        }

        public void OnFrameProcessingStarted(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            var frameData = new Evsanix.DataCapture.Core.Data.Unified.Implementation.FrameDataImplementation(frame);
            redirector.OnFrameProcessingStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), frameData);
        }

        public void OnObservationStarted(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnObservationStopped(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStopped(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }
    }
}
