/*
 * Native torch listener that forwards each state change to one unified listener after FromNative
 * conversion. CameraImplementation keeps one per unified listener so that RemoveTorchListener can
 * find it.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class TorchListenerRedirector : PlatformBase, Evsanix.DataCapture.Core.Source.ITorchListener
    {
        private readonly ITorchListener redirector;

        public TorchListenerRedirector(ITorchListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public void OnTorchStateChanged(Evsanix.DataCapture.Core.Source.TorchState state)
        {
            redirector.OnTorchStateChanged(state.FromNative());
        }
    }
}
