/*
 * Event data that hands subscribers the DataCaptureContext whose frame observation ended; it is
 * stored once at construction and then only read.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture
{
    public class FrameObservationStoppedEventArgs : EventArgs
    {
        DataCaptureContext dataCaptureContext;

        public FrameObservationStoppedEventArgs(DataCaptureContext dataCaptureContext)
        {
            this.dataCaptureContext = dataCaptureContext;
        }

        public DataCaptureContext DataCaptureContext => dataCaptureContext;
    }
}
