using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// A frame source representing either the device's front-facing or the back-facing camera.
    /// The camera returns its render state via the frame source listener interface, see
    /// Evsanix.DataCapture.Core.Source.IFrameSourceListener for more information.
    /// </summary>
    public partial class Camera : IFrameSource
    {
        /// <summary>
        /// Factory used to build the platform implementation; IsSupported reflects whether it can
        /// create one.
        /// </summary>
        internal static CameraFactory Factory { get; private set; } = new CameraFactory();

        private readonly CameraAbstract implementation;

        /// <summary>
        /// Gets a value indicating whether this platform supports the <see cref="Camera"/>.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Gets the desired state of the frame source.
        /// </summary>
        public FrameSourceState DesiredState => Current.DesiredState;

        /// <summary>
        /// Gets the current state of the frame source.
        /// </summary>
        public FrameSourceState CurrentState => Current.CurrentState;

        /// <summary>
        /// Gets the position of the camera in the underlying device.
        /// </summary>
        public CameraPosition Position => Current.Position;

        /// <summary>
        /// Adds a camera listener to this source.
        /// </summary>
        /// <param name="listener">The listener to be notified if the state of the frame source changes.</param>
        public void AddListener(IFrameSourceListener listener) => Current.AddListener(listener);
        /// <summary>
        /// Removes the specified camera listener from the device.
        /// </summary>
        /// <param name="listener">The listener to remove from the device.</param>
        public void RemoveListener(IFrameSourceListener listener) => Current.RemoveListener(listener);

        /// <summary>
        /// Sets the desired state of the frame source and adapts <see cref="CurrentState"/> as necessary.
        /// </summary>
        /// <returns>
        /// The result of the task. Yields true if the operation was completed successfully and false if it has been cancelled.
        /// </returns>
        /// <param name="state">The state to switch the source to.</param>
        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state) => Current.SwitchToDesiredStateAsync(state);

        /// <summary>
        /// Gets the default camera that best suits the execution of barcode scanning.
        /// </summary>
        /// <returns>The default camera.</returns>
        public static Camera GetDefaultCamera()
        {
            var camera = new Camera();
            // Returns null rather than a camera without an implementation, so callers must check
            // the result before use.
            return camera.implementation != null ? camera : null;
        }

        /// <summary>
        /// Gets the default camera that best suits the execution of barcode scanning, with the given <see cref="CameraSettings"/>.
        /// </summary>
        /// <returns>The default camera.</returns>
        /// <param name="settings">The settings to configure the camera with.</param>
        public static Camera GetDefaultCamera(CameraSettings settings)
        {
            var camera = new Camera(settings);
            return camera.implementation != null ? camera : null;
        }

        /// <summary>
        /// Gets the default camera at the specified position.
        /// </summary>
        /// <returns>The default camera, if present. null otherwise.</returns>
        /// <param name="position">The camera position.</param>
        public static Camera GetCamera(CameraPosition position)
        {
            // Null when no implementation exists for the requested position.
            var camera = new Camera(position);
            return camera.implementation != null ? camera : null;
        }
        
        /// <summary>
        /// Asynchronously applies the given settings to the camera.
        /// </summary>
        /// <returns>A task representing the asynchronous part of the operation.</returns>
        /// <param name="settings">The settings to set.</param>
        public Task ApplySettingsAsync(CameraSettings settings) => Current.ApplySettingsAsync(settings);

        /// <summary>
        /// Gets a value indicating whether the torch is available on the camera.
        /// </summary>
        /// <value><c>true</c> if torch available; otherwise, <c>false</c>.</value>
        public bool TorchAvailable => Current.TorchAvailable;

        /// <summary>
        /// Gets or sets the state of the torch that is orthogonal to the current frame source state.
        /// </summary>
        /// <value>The desired state of the torch.</value>
        public TorchState DesiredTorchState
        {
            get => Current.DesiredTorchState;
            // This is only the desired state; the actual torch state is reported through torch
            // listeners.
            set => Current.DesiredTorchState = value;
        }

        /// <summary>
        /// Adds a listener to be notified of changes in torch state.
        /// </summary>
        /// <param name="listener">The listener to be notified.</param>
        public void AddTorchListener(ITorchListener listener) => Current.AddTorchListener(listener);

        /// <summary>
        /// Removes a listener from the list of torch listeners for this camera.
        /// </summary>
        /// <param name="listener">The listener to remove.</param>
        public void RemoveTorchListener(ITorchListener listener) => Current.RemoveTorchListener(listener);

        /// <summary>
        /// Every member goes through here, so a camera without an implementation throws on first
        /// use instead of returning defaults.
        /// </summary>
        internal CameraAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();    
    }
}
