/*
 * Callbacks about changes to a data capture context: its frame source, modes added or removed,
 * status, and observation start and stop.
 */
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public interface IDataCaptureContextListener
    {
        void OnFrameSourceChanged(DataCaptureContext dataCaptureContext, IFrameSource frameSource);

        void OnModeAdded(DataCaptureContext dataCaptureContext, IDataCaptureMode mode);

        void OnModeRemoved(DataCaptureContext dataCaptureContext, IDataCaptureMode mode);

        /// <summary>
        /// Receives the new status object; each callback passes the context so one listener can
        /// serve several contexts.
        /// </summary>
        void OnStatusChanged(DataCaptureContext dataCaptureContext, ContextStatus contextStatus);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}
