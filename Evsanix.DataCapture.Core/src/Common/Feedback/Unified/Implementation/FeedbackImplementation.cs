/*
 * Adapts a platform Feedback to the unified FeedbackAbstract. One constructor wraps the platform
 * default feedback. The other unwraps unified vibration and sound adapters into their platform
 * objects and builds a new platform feedback from them. Both constructors register the unified
 * Feedback with its platform feedback. The Sound and Vibration getters go the other way, looking
 * up the unified objects that the sound and vibration adapters registered under their platform
 * instances. Emit and Release forward straight to the platform object.
 */
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using SdcPlatformFeedback = Evsanix.DataCapture.Core.Common.Feedback.Feedback;
using SdcPlatformVibration = Evsanix.DataCapture.Core.Common.Feedback.Vibration;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class FeedbackImplementation : FeedbackAbstract
    {
        public SdcPlatformFeedback PlatformImpl { get; private set; }

        public FeedbackImplementation(Feedback feedback)
        {
            this.PlatformImpl = SdcPlatformFeedback.DefaultFeedback;
            // This registry is keyed by the unified Feedback with the platform one as value, the
            // reverse of the sound and vibration registries.
            DependencyRegistry<SdcPlatformFeedback>.Add(feedback, PlatformImpl);
        }

        public FeedbackImplementation(VibrationAbstract vibration, SoundAbstract sound, Feedback feedback)
        {
            SdcPlatformVibration platformVibration = null;
            // A null vibration matches no case and leaves platformVibration null, as does any
            // other subclass.
            switch (vibration)
            {
                case DefaultVibrationImplementation defaultVibrationImplementation:
                    platformVibration = defaultVibrationImplementation.PlatformImpl;
                    break;
                case SelectionHapticVibrationImplementation selectionHapticVibrationImplementation:
                    platformVibration = selectionHapticVibrationImplementation.PlatformImpl;
                    break;
                case SuccessHapticVibrationImplementation successHapticVibrationImplementation:
                    platformVibration = successHapticVibrationImplementation.PlatformImpl;
                    break;
            }

            // The cast assumes a non-null sound is a SoundImplementation; any other SoundAbstract
            // subclass throws InvalidCastException, while null passes a null platform sound.
            this.PlatformImpl = new SdcPlatformFeedback(
                platformVibration,
                ((SoundImplementation)sound)?.PlatformImpl);
            DependencyRegistry<SdcPlatformFeedback>.Add(feedback, PlatformImpl);
        }
        
        public override Sound Sound
        {
            get
            {
                if (this.PlatformImpl.Sound != null)
                {
                    // The TryGet result is not checked; sdcSound is returned as the registry
                    // supplies it for this platform sound.
                    DependencyRegistry<Sound>.TryGet(PlatformImpl.Sound, out var sdcSound);
                    return sdcSound;
                }

                return null;
            }
        }

        public override Vibration Vibration
        {
            get
            {
                if (this.PlatformImpl.Vibration != null)
                {
                    DependencyRegistry<Vibration>.TryGet(PlatformImpl.Vibration, out var sdcVibration);
                    return sdcVibration;
                }

                return null;
            }
        }

        public override void Emit()
        {
            PlatformImpl.Emit();
        }

        public override void Release()
        {
            PlatformImpl.Release();
        }
    }
}
