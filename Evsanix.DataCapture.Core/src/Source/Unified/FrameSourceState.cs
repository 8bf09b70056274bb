/*
 * Frame source lifecycle states, converted from native values by FromNative in
 * CameraImplementation.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum FrameSourceState
    {
        Off,
        On,
        Starting,
        Stopping,
        Standby,
        BootingUp,
        WakingUp,
        GoingToSleep,
        ShuttingDown
    }
}
