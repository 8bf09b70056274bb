/*
 * Static entry points that build SoundImplementation adapters, either for the default platform
 * sound or for a named app resource. The named variant throws FileNotFoundException when no such
 * resource exists.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    internal class SoundFactory
    {
        private static readonly Func<Sound, SoundAbstract> creator
            = (sound) => new Implementation.SoundImplementation(sound);

        private static readonly Func<Sound, string, SoundAbstract> creator_with_source
            = (sound, source) => new Implementation.SoundImplementation(sound, source);

        public static bool IsSupported => creator != null; 

        public static SoundAbstract Create(Sound sound)
        {
            return creator?.Invoke(sound);
        }

        public static SoundAbstract Create(Sound sound, string source)
        {
            return creator_with_source?.Invoke(sound, source);
        }
    }
}
