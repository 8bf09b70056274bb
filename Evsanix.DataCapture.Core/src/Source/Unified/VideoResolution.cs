/*
 * Preferred capture resolution, converted to native by the camera settings.
 */
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum VideoResolution
    {
        Auto,
        Hd,
        FullHd,
        Uhd4k
    }
}
