/*
 * Internal seam that Camera delegates to, with CameraImplementation as the native-backed subclass.
 * Listener methods take unified interfaces, and ApplySettingsAsync takes the public CameraSettings
 * rather than the abstract settings type, so each subclass unwraps it itself.
 */
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    internal abstract class CameraAbstract
    {
        public abstract FrameSourceState DesiredState { get; }

        public abstract FrameSourceState CurrentState { get; }

        public abstract CameraPosition Position { get; }

        public abstract bool TorchAvailable { get; }

        public abstract TorchState DesiredTorchState { get; set; }

        public abstract void AddListener(IFrameSourceListener listener);

        public abstract void RemoveListener(IFrameSourceListener listener);

        public abstract void AddTorchListener(ITorchListener listener);

        public abstract void RemoveTorchListener(ITorchListener listener);

        public abstract Task<bool> SwitchToDesiredStateAsync(FrameSourceState state);

        public abstract Task ApplySettingsAsync(CameraSettings settings);
    }
}
