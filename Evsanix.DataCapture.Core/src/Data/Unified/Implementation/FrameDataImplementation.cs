/*
 * Unified IFrameData that only holds the native frame it was built from.
 * FrameSourceListenerRedirector makes a new one for every native frame.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Data.Unified.Implementation
{
    internal class FrameDataImplementation : IFrameData
    {
        public Evsanix.DataCapture.Core.Data.IFrameData PlatformImpl { get; private set; }

        public FrameDataImplementation(Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            PlatformImpl = frame.RequireNotNull(nameof(frame));
        }
    }
}
