/*
 * Torch modes, converted to native when DesiredTorchState is set.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum TorchState
    {
        Off,
        On,
        Auto
    }
}
