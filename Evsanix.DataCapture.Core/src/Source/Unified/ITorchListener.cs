/*
 * Torch state callback, fed by TorchListenerRedirector with converted native states.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface ITorchListener
    {
        void OnTorchStateChanged(TorchState state);
    }
}
