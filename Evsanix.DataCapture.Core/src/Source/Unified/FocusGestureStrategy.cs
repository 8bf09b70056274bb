/*
 * Focus gesture setting, mapped to native by CameraSettingsImplementation.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum FocusGestureStrategy
    {
        None,
        Manual,
        ManualUntilCapture,
        AutoOnLocation
    }
}
