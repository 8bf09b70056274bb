/*
 * Vibration adapter for the success-haptic kind; FeedbackImplementation matches this type and
 * passes its PlatformImpl on as the platform vibration.
 */
using SdcPlatformVibration = Evsanix.DataCapture.Core.Common.Feedback.Vibration;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class SuccessHapticVibrationImplementation : VibrationAbstract
    {
        public SdcPlatformVibration PlatformImpl { get; private set; }
        
        public SuccessHapticVibrationImplementation(Vibration vibration)
        {
        }
    }
}
