/*
 * Public sound wrapper that delegates to a platform implementation made by SoundFactory. A shared
 * default instance is created lazily, and callers can also create a sound from a named source.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Sound
    {
        /// <summary>
        /// PublicationOnly: several threads may each build a Sound on first access, but only one is
        /// published and returned to all of them.
        /// </summary>
        private static readonly Lazy<Sound> defaultSound = new Lazy<Sound>(() => new Sound(), LazyThreadSafetyMode.PublicationOnly);

        private readonly SoundAbstract implementation;

        private Sound()
        {
            implementation = SoundFactory.Create(this);
        }

        /// <summary>
        /// A sound from the app's raw resources, named by file name.
        /// </summary>
        public Sound(string source)
        {
            implementation = SoundFactory.Create(this, source);
        }

        public static bool IsSupported => SoundFactory.IsSupported;

        public static Sound DefaultSound => defaultSound.Value;

        /// <summary>
        /// Throws the exception built by ArgumentValidation.NotImplementedInReferenceAssembly when
        /// the factory produced no implementation.
        /// </summary>
        internal SoundAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
