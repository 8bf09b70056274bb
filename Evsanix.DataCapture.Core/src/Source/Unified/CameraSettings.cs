using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using Evsanix.DataCapture.Core.UI.Gestures.Unified;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Contains settings for the <see cref="Camera"/>.
    /// </summary>
    public class CameraSettings
    {
        /// <summary>
        /// Null when the factory cannot build settings for this platform; Current throws in that
        /// case.
        /// </summary>
        internal CameraSettingsAbstract implementation;

        /// <summary>
        /// Wraps an existing implementation, which must not be null.
        /// </summary>
        internal CameraSettings(CameraSettingsAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public static CameraSettingsFactory Factory { get; private set; } = new CameraSettingsFactory();

        /// <summary>
        /// Gets a value indicating whether this platform supports the <see cref="CameraSettings"/>.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraSettings"/> class with the default values.
        /// </summary>
        public CameraSettings()
        {
            // Passes this instance to the factory, so the implementation can refer back to its
            // wrapper.
            this.implementation = Factory.Create(this);
        }

        /// <summary>
        /// Gets or sets an option that indicates the preferred video resolution to be used on the camera.
        ///
        /// Please note that the <see cref="Source.Unified.VideoResolution.Auto"/> video resolution is accurate only on the moment the
        /// camera settings are applied to the camera so changing the settings from the same camera settings instance
        /// will not apply the video resolution to the camera.
        /// </summary>
        /// <value>The preferred resolution to be used.</value>
        public VideoResolution PreferredResolution
        {
            get => Current.PreferredResolution;
            set => Current.PreferredResolution = value;
        }

        /// <summary>
        /// Gets or sets the zoom that should be applied to cameras that support zoom.
        ///
        /// A value of 2 means zooming into the image by factor two.
        /// </summary>
        /// <value>The zoom factor to use</value>
        public float ZoomFactor
        {
            get => Current.ZoomFactor;
            set => Current.ZoomFactor = value;
        }

        /// <summary>
        /// Gets or sets a bool value indicating whether the device's smoothest auto focus behaviour is preferred.
        /// </summary>
        public bool ShouldPreferSmoothAutoFocus
        {
            get => Current.ShouldPreferSmoothAutoFocus;
            set => Current.ShouldPreferSmoothAutoFocus = value;
        }

        /// <summary>
        /// Specifies the proximity range of the object the camera should focus on.
        /// </summary>
        public FocusRange FocusRange
        {
            get => Current.FocusRange;
            set => Current.FocusRange = value;
        }

        /// <summary>
        /// Specifies the behavior of how the camera should focus when a tap-to-focus gesture is performed.
        ///
        /// </summary>
        public FocusGestureStrategy FocusGestureStrategy
        {
            get => Current.FocusGestureStrategy;
            set => Current.FocusGestureStrategy = value;
        }

        /// <summary>
        /// Specifies the desired zoom factor to which the camera should zoom when a zoom gesture is performed.
        /// </summary>
        public float ZoomGestureZoomFactor
        {
            get => Current.ZoomGestureZoomFactor;
            set => Current.ZoomGestureZoomFactor = value;
        }

        /// <summary>
        /// Set an arbitrary property on the settings. Changes here will overwrite any changes that might have been applied
        /// before via the typed APIs of this object so be careful when using this function!
        /// Keys of these properties are defined as string constants in their respective classes. All of them are equivalent
        /// to a property of this class with the same name, with the first letter converted to uppercase.
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="value">The value to set.</param>
        public void SetProperty(string name, object value)
        {
            // Shares storage with the typed properties, so a value set here replaces one set
            // through them, and the reverse.
            Current.SetProperty(name, value);
        }

        /// <summary>
        /// Retrieves an arbitrary property of the settings, meant for internal purposes only.
        /// The correct value type will not be enforced by this function.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="name">The property name.</param>
        public object GetProperty(string name)
        {
            return Current.GetProperty(name);
        }

        /// <summary>
        /// Retrieves an arbitrary property of the settings, meant for internal purposes only.
        /// Quick way to retrieve a generic type value without type cast.
        /// Throws exception if type doesn't match.
        /// </summary>
        /// <returns>The value.</returns>
        /// <param name="name">The property name.</param>
        public T GetProperty<T>(string name)
        {
            // Throws if the stored value is not of type T; use TryGetProperty to avoid that.
            return Current.GetProperty<T>(name);
        }

        /// <summary>
        /// Tries to retrieve an arbitrary property of the settings, meant for internal purposes only.
        /// It will return true iff the property exists and its type is equal to the given type (T).
        /// </summary>
        /// <param name="name">The property name.</param>
        /// <param name="result">The result, only valid if true is returned.</param>
        /// <returns>True of result contains a valid value.</returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            return Current.TryGetProperty(name, out result);
        }

        /// <summary>
        /// Every member goes through here, so settings without an implementation throw on first
        /// use.
        /// </summary>
        internal CameraSettingsAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
