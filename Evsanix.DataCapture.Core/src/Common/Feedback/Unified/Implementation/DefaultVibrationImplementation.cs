/*
 * Binds a unified Vibration to the platform default vibration and registers the pair in
 * DependencyRegistry<Vibration>, keyed by the platform object, so FeedbackImplementation.Vibration
 * can map it back.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    using SdcPlatformVibration = Evsanix.DataCapture.Core.Common.Feedback.Vibration;
    
    internal class DefaultVibrationImplementation : VibrationAbstract
    {
        public SdcPlatformVibration PlatformImpl { get; private set; }
        
        public DefaultVibrationImplementation(Vibration vibration)
        {
            this.PlatformImpl = SdcPlatformVibration.DefaultVibration;
            DependencyRegistry<Vibration>.Add(PlatformImpl, vibration);
        }
    }
}
