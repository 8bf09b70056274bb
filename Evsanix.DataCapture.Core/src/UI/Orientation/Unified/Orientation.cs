/*
 * Device orientation passed to IDataCaptureViewListener.OnSizeChanged.
 */
namespace Evsanix.DataCapture.Core.UI.Orientation.Unified
{
    public enum Orientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeRight,
        LandscapeLeft
    }
}
