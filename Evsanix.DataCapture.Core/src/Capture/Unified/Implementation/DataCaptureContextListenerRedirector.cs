/*
 * Receives platform context-listener callbacks and forwards them to one unified listener. Each
 * platform argument is translated back to its unified counterpart: the context, frame sources and
 * modes through the registry, and status values by wrapping them in new objects. The registry
 * lookups resolve only objects whose unified wrappers registered themselves, as
 * DataCaptureContextImplementation does for the context.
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
    internal class DataCaptureContextListenerRedirector: PlatformBase, Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener
    {
        private readonly IDataCaptureContextListener redirector;        

        internal DataCaptureContextListenerRedirector(IDataCaptureContextListener listener)
        {
            // A null listener is rejected at construction.
            redirector = listener.RequireNotNull("listener");
        }
                
        public void OnFrameSourceChanged(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, 
                                    Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
        {
            // The frame source is looked up in the unified IFrameSource registry, the same one the
            // context's FrameSource getter reads.
            redirector.OnFrameSourceChanged(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), DependencyRegistry<Evsanix.DataCapture.Core.Source.Unified.IFrameSource>.Get(frameSource));
        }

        public void OnModeAdded(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
        {
            // Modes are mapped from platform to unified through the IDataCaptureMode registry.
            // This is the reverse of the lookup AddMode uses to go from unified to platform.
            redirector.OnModeAdded(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), DependencyRegistry<IDataCaptureMode>.Get(mode));
        }

        public void OnModeRemoved(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Core.Capture.IDataCaptureMode mode)
        {
            redirector.OnModeRemoved(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), DependencyRegistry<IDataCaptureMode>.Get(mode));
        }

        public void OnObservationStarted(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStarted(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnObservationStopped(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
        {
            redirector.OnObservationStopped(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext));
        }

        public void OnStatusChanged(Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, Evsanix.DataCapture.Core.Common.ContextStatus status)
        {
            // The platform status is wrapped in a new ContextStatusImplementation and a new
            // unified ContextStatus on every change.
            var contextStatus = new Evsanix.DataCapture.Core.Common.Unified.ContextStatus( new Common.Unified.Implementation.ContextStatusImplementation(status));
            redirector.OnStatusChanged(DependencyRegistry<DataCaptureContext>.Get(dataCaptureContext), contextStatus);
        }
    }
}
