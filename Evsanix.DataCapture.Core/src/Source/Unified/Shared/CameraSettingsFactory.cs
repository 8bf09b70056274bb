/*
 * Builds camera settings in two ways. The internal Create makes a CameraSettingsImplementation
 * over a new native CameraSettings, and the public Create wraps a native instance the caller
 * already holds in a new CameraSettings.
 */
using System;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    public class CameraSettingsFactory
    {
        private static readonly Func<CameraSettingsAbstract> creator = () => new CameraSettingsImplementation(new Evsanix.DataCapture.Core.Source.CameraSettings());

        internal CameraSettingsFactory()
        {
        }

        /// <summary>
        /// Reports whether the creator delegate is set.
        /// </summary>
        public bool IsSupported => creator != null;

        internal CameraSettingsAbstract Create(CameraSettings settings) => creator?.Invoke();

        /// <summary>
        /// Wraps native settings, such as a mode's recommended camera settings.
        /// </summary>
        public CameraSettings Create(Evsanix.DataCapture.Core.Source.CameraSettings nativeInstance)
        {
            return new CameraSettings(new CameraSettingsImplementation(nativeInstance));
        }
    }
}
