/*
 * Creates the CameraAbstract behind a new Camera from one of three static delegates. Each delegate
 * fetches a native camera and passes it, along with the Camera, to CameraImplementation.Wrap.
 * Create returns null when the delegate is null or when Wrap gets no native camera.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;
using NativeCamera = Evsanix.DataCapture.Core.Source.Camera;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    internal class CameraFactory
    {
        // A device without the asked camera gives null, which Camera reports as no camera.
        private static readonly Func<Camera, CameraAbstract> creator =
            camera => CameraImplementation.Wrap(camera, NativeCamera.GetDefaultCamera());

        /// <summary>
        /// Settings must wrap a CameraSettingsImplementation, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private static readonly Func<Camera, CameraSettings, CameraAbstract> creatorWithSettings =
            (camera, settings) => CameraImplementation.Wrap(camera, NativeCamera.GetDefaultCamera(((CameraSettingsImplementation)settings.Current).PlatformImpl));

        private static readonly Func<Camera, CameraPosition, CameraAbstract> creatorWithPosition =
            (camera, position) => CameraImplementation.Wrap(camera, NativeCamera.GetCamera(position.ToNative()));

        /// <summary>
        /// True while the no-argument creator is set; the other two delegates are not checked.
        /// </summary>
        public bool IsSupported => creator != null;

        public CameraAbstract Create(Camera camera) => creator?.Invoke(camera);

        public CameraAbstract Create(Camera camera, CameraSettings settings) => creatorWithSettings?.Invoke(camera, settings);

        public CameraAbstract Create(Camera camera, CameraPosition position) => creatorWithPosition?.Invoke(camera, position);
    }
}
