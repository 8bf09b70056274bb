using Evsanix.DataCapture.Core.UI.Orientation;

namespace Evsanix.DataCapture.Core.UI.Unified.Implementation
{
    /// <summary>
    /// Maps Android's screen rotation (Surface.ROTATION_0 to ROTATION_270, counter-clockwise) to
    /// the device orientation; any other value gives null, which maps to Unknown.
    /// </summary>
    internal class DeviceOrientationMapper
    {
        public DeviceOrientation MapRotationToOrientation(int screenRotation)
        {
            switch (screenRotation)
            {
                case 0:
                    return DeviceOrientation.Portrait;
                case 1:
                    return DeviceOrientation.LandscapeRight;
                case 2:
                    return DeviceOrientation.PortraitUpsideDown;
                case 3:
                    return DeviceOrientation.LandscapeLeft;
            }
            return null;
        }
    }
}
