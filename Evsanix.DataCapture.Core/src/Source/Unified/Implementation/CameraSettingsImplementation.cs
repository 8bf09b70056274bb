/*
 * Unified camera settings that write straight through to one native settings object, which
 * CameraImplementation.ApplySettingsAsync later hands to the native camera. Enum properties are
 * converted with ToNative and FromNative, floats and bools pass unchanged, and FocusRange alone
 * lives in an auto-property here. CameraSettingsFactory builds one either over a fresh native
 * object or over a native instance it is given.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    internal class CameraSettingsImplementation : CameraSettingsAbstract
    {
        public Evsanix.DataCapture.Core.Source.CameraSettings PlatformImpl { get; private set; }

        public CameraSettingsImplementation(Evsanix.DataCapture.Core.Source.CameraSettings nativeInstance)
        {
            PlatformImpl = nativeInstance.RequireNotNull(nameof(nativeInstance));
        }

        public override VideoResolution PreferredResolution
        {
            get => PlatformImpl.PreferredResolution.FromNative();
            set => PlatformImpl.PreferredResolution = value.ToNative();
        }

        public override float ZoomFactor
        {
            get => PlatformImpl.ZoomFactor;
            set => PlatformImpl.ZoomFactor = value;
        }

        public override bool ShouldPreferSmoothAutoFocus
        {
            get => PlatformImpl.ShouldPreferSmoothAutoFocus;
            set => PlatformImpl.ShouldPreferSmoothAutoFocus = value;
        }

        /// <summary>
        /// The native settings have no focus range, so it is kept here.
        /// </summary>
        public override FocusRange FocusRange { get; set; }

        public override FocusGestureStrategy FocusGestureStrategy
        {
            get => PlatformImpl.FocusGestureStrategy.FromNative();
            set => PlatformImpl.FocusGestureStrategy = value.ToNative();
        }

        public override float ZoomGestureZoomFactor
        {
            get => PlatformImpl.ZoomGestureZoomFactor;
            set => PlatformImpl.ZoomGestureZoomFactor = value;
        }

        /// <summary>
        /// Named properties bypass the typed members and go to the native settings by name, with no
        /// name or type checking at this layer.
        /// </summary>
        public override void SetProperty(string name, object value) => PlatformImpl.SetProperty(name, value);

        public override object GetProperty(string name) => PlatformImpl.GetProperty(name);

        public override T GetProperty<T>(string name) => PlatformImpl.GetProperty<T>(name);

        /// <summary>
        /// The bool and the out value both come straight from the native call.
        /// </summary>
        public override bool TryGetProperty<T>(string name, out T result) => PlatformImpl.TryGetProperty(name, out result);
    }
}
