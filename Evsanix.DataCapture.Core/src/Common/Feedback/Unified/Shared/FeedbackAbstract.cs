/*
 * Platform-neutral contract behind the unified Feedback: it exposes the sound and vibration, emits
 * the feedback and releases it.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal abstract class FeedbackAbstract
    {
        public abstract Sound Sound { get; }

        public abstract Vibration Vibration { get; }

        public abstract void Emit();
        
        public abstract void Release();
    }
}
