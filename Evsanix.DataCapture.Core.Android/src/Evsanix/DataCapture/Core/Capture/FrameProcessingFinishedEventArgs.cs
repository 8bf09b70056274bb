/*
 * Carries the context and frame given to a frame-processing-finished notification, exposing them
 * as read-only properties of an event argument object.
 */
using System;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Core.Capture
{
	public class FrameProcessingFinishedEventArgs :  EventArgs
	{
		DataCaptureContext dataCaptureContext;
		IFrameData frame;

		public FrameProcessingFinishedEventArgs(DataCaptureContext dataCaptureContext, IFrameData frame)
		{
			this.dataCaptureContext = dataCaptureContext;
			this.frame = frame;
		}

		public DataCaptureContext DataCaptureContext => dataCaptureContext;

		public IFrameData Frame => frame;
	}
}
