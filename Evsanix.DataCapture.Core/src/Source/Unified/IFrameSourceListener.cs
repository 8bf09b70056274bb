/*
 * Callbacks a frame source fires. FrameSourceListenerRedirector calls them with the unified source
 * and a freshly wrapped frame for each native event.
 */
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface IFrameSourceListener
    {
        void OnStateChanged(IFrameSource source, FrameSourceState newState);

        void OnFrameOutput(IFrameSource source, IFrameData frame);

        void OnObservationStarted(IFrameSource source);

        void OnObservationStopped(IFrameSource source);
    }
}
