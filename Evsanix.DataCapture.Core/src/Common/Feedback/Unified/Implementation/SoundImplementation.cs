/*
 * Android adapter that binds a unified Sound to a platform sound, either the platform default or
 * one backed by an app raw resource. Either way the pair is registered in
 * DependencyRegistry<Sound> keyed by the platform sound, which FeedbackImplementation.Sound reads
 * back.
 */
using System.IO;
using Android.App;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using SdcPlatformSound = Evsanix.DataCapture.Core.Common.Feedback.Sound;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class SoundImplementation : SoundAbstract
    {
        public SdcPlatformSound PlatformImpl { get; private set; }
        private static readonly string resourceType = "raw";

        public SoundImplementation(Sound sound)
        {
            this.PlatformImpl = SdcPlatformSound.DefaultSound;
            DependencyRegistry<Sound>.Add(PlatformImpl, sound);
        }

        public SoundImplementation(Sound sound, string source)
        {
            // Directory and extension are dropped, so a source such as "sounds/beep.mp3" is looked
            // up as the raw resource "beep".
            var resourceName = Path.GetFileNameWithoutExtension(source);
            // GetIdentifier returns 0 for an unknown name, and a null Resources also yields 0, so
            // both lead to FileNotFoundException.
            var id = Resources?.GetIdentifier(resourceName, resourceType, PackageName) ?? 0;
            if (id == 0)
            {
                throw new FileNotFoundException(ArgumentValidation.MediaFileNotFoundExceptionMessage, source);
            }

            this.PlatformImpl = new ResourceSound(id);
            DependencyRegistry<Sound>.Add(PlatformImpl, sound);
        }

        private string PackageName => Application.Context.PackageName;

        private Android.Content.Res.Resources Resources => Application.Context.Resources;
    }
}
