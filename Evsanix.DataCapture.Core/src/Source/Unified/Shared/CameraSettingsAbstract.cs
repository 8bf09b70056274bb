/*
 * Internal seam behind the public CameraSettings, with CameraSettingsImplementation as the
 * native-backed subclass. Besides the typed properties, it offers name-based SetProperty,
 * GetProperty and TryGetProperty.
 */
namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    internal abstract class CameraSettingsAbstract
    {
        public abstract VideoResolution PreferredResolution { get; set; }

        public abstract float ZoomFactor { get; set; }

        public abstract bool ShouldPreferSmoothAutoFocus { get; set; }

        public abstract FocusRange FocusRange { get; set; }

        public abstract FocusGestureStrategy FocusGestureStrategy { get; set; }

        public abstract float ZoomGestureZoomFactor { get; set; }

        public abstract void SetProperty(string name, object value);

        public abstract object GetProperty(string name);

        public abstract T GetProperty<T>(string name);

        public abstract bool TryGetProperty<T>(string name, out T result);
    }
}
