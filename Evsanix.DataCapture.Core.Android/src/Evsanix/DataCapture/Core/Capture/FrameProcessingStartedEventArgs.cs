/*
 * Event data for the start of processing one frame, pairing the capture context with that frame;
 * both are kept exactly as given, null included, and exposed read-only.
 */
using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Core.Capture
{
    public class FrameProcessingStartedEventArgs : EventArgs
    {
        DataCaptureContext dataCaptureContext;
        IFrameData frame;

        public FrameProcessingStartedEventArgs(DataCaptureContext dataCaptureContext, IFrameData frame)
        {
            this.dataCaptureContext = dataCaptureContext;
            this.frame = frame;
        }

        public DataCaptureContext DataCaptureContext => dataCaptureContext;

        public IFrameData Frame => frame;
    }
}
