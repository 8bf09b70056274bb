/*
 * Camera facing; CameraFactory passes it, converted, to NativeCamera.GetCamera.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum CameraPosition
    {
        WorldFacing,
        UserFacing,
        Unspecified
    }
}
