/*
 * Creates the FeedbackImplementation behind a unified Feedback, either the default one or one
 * built from a vibration and a sound. The second creator unwraps each argument's Current only when
 * the argument is non-null. Passing only a vibration or only a sound therefore gives a null
 * counterpart rather than an exception.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal class FeedbackFactory
    {
        private static readonly Func<Feedback, FeedbackAbstract> creator
            = (feedback) => new Implementation.FeedbackImplementation(feedback);
        
        private static readonly Func<Vibration, Sound, Feedback, FeedbackAbstract> creator_2
            = (vibration, sound, feedback) => 
            new Implementation.FeedbackImplementation(vibration?.Current, sound?.Current, feedback);

        public bool IsSupported => creator != null && creator_2 != null;

        public FeedbackAbstract Create(Feedback feedback)
        {
            return creator?.Invoke(feedback);
        }
        public FeedbackAbstract Create(Vibration vibration, Sound sound, Feedback feedback)
        {
            return creator_2?.Invoke(vibration, sound, feedback);
        }
    }
}
