/*
 * Frame source contract that Camera implements. CameraImplementation forwards each member to the
 * native camera, converting states both ways.
 */
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface IFrameSource
    {
        FrameSourceState DesiredState { get; }

        FrameSourceState CurrentState { get; }

        void AddListener(IFrameSourceListener listener);

        void RemoveListener(IFrameSourceListener listener);

        Task<bool> SwitchToDesiredStateAsync(FrameSourceState state);
    }
}
