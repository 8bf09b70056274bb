/*
 * Native listener that CameraImplementation.AddListener registers with the native camera on behalf
 * of one unified listener. Every callback maps the native source to the unified Camera through the
 * registry entry that CameraImplementation writes, converts states with FromNative, and then calls
 * the unified listener.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Data.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    /// <summary>
    /// Adapts a unified frame source listener to the native interface, swapping each native
    /// source for the unified one registered against it.
    /// </summary>
    internal class FrameSourceListenerRedirector : PlatformBase, Evsanix.DataCapture.Core.Source.IFrameSourceListener
    {
        private readonly IFrameSourceListener redirector;

        public FrameSourceListenerRedirector(IFrameSourceListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public void OnFrameOutput(Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Data.IFrameData frame)
        {
            // A new FrameDataImplementation wraps each native frame, so the listener never
            // receives the same frame object in two calls.
            redirector.OnFrameOutput(DependencyRegistry<IFrameSource>.Get(source), new FrameDataImplementation(frame));
        }

        public void OnObservationStarted(Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            redirector.OnObservationStarted(DependencyRegistry<IFrameSource>.Get(source));
        }

        public void OnObservationStopped(Evsanix.DataCapture.Core.Source.IFrameSource source)
        {
            redirector.OnObservationStopped(DependencyRegistry<IFrameSource>.Get(source));
        }

        public void OnStateChanged(Evsanix.DataCapture.Core.Source.IFrameSource source, Evsanix.DataCapture.Core.Source.FrameSourceState newState)
        {
            // The state is converted to the unified enum before the listener sees it.
            redirector.OnStateChanged(DependencyRegistry<IFrameSource>.Get(source), newState.FromNative());
        }
    }
}
