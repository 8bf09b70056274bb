/*
 * Callbacks about frame processing and observation on a data capture context. Each callback
 * receives the context, and the frame callbacks also receive the frame data.
 */
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public interface IDataCaptureContextFrameListener
    {
        void OnFrameProcessingStarted(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnFrameProcessingFinished(DataCaptureContext dataCaptureContext, IFrameData frameData);

        void OnObservationStarted(DataCaptureContext dataCaptureContext);

        void OnObservationStopped(DataCaptureContext dataCaptureContext);
    }
}
