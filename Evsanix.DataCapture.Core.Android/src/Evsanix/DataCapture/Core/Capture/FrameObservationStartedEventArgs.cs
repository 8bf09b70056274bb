/*
 * Event data that hands subscribers the DataCaptureContext whose frame observation began; it is
 * stored once at construction and then only read.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture
{
    public class FrameObservationStartedEventArgs : EventArgs
    {
        DataCaptureContext dataCaptureContext;

        public FrameObservationStartedEventArgs(DataCaptureContext dataCaptureContext)
        {
            this.dataCaptureContext = dataCaptureContext;
        }

        public DataCaptureContext DataCaptureContext => dataCaptureContext;
    }
}
