/*
 * Forwards every Camera member to one native camera, converting enums with FromNative and
 * ToNative. Construction goes through Wrap, which fills two registries: native-to-unified, used by
 * FrameSourceListenerRedirector to swap sources in callbacks, and unified-to-native. Listeners
 * reach the native camera through redirector objects kept in their own registries, so each unified
 * listener maps to one native listener object.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified.Implementation
{
    /// <summary>
    /// Unified camera backed by one native camera, registered against each other in both
    /// directions so that the context can map its native frame source back.
    /// </summary>
    internal class CameraImplementation : CameraAbstract
    {
        public Evsanix.DataCapture.Core.Source.Camera PlatformImpl { get; private set; }

        private CameraImplementation(Camera camera, Evsanix.DataCapture.Core.Source.Camera platformCamera)
        {
            PlatformImpl = platformCamera;
            // FrameSourceListenerRedirector looks up this entry, keyed by the native camera, to
            // give unified listeners the Camera instead.
            DependencyRegistry<IFrameSource>.Add(PlatformImpl, camera);
            DependencyRegistry<Evsanix.DataCapture.Core.Source.IFrameSource>.Add(camera, PlatformImpl);
        }

        public static CameraImplementation Wrap(Camera camera, Evsanix.DataCapture.Core.Source.Camera platformCamera)
        {
            // A null native camera yields null before the constructor runs, so nothing is
            // registered for it.
            return platformCamera == null ? null : new CameraImplementation(camera, platformCamera);
        }

        public override FrameSourceState DesiredState => PlatformImpl.DesiredState.FromNative();

        public override FrameSourceState CurrentState => PlatformImpl.CurrentState.FromNative();

        public override CameraPosition Position => PlatformImpl.Position.FromNative();

        public override bool TorchAvailable => PlatformImpl.TorchAvailable;

        public override TorchState DesiredTorchState
        {
            get => PlatformImpl.DesiredTorchState.FromNative();
            set => PlatformImpl.DesiredTorchState = value.ToNative();
        }

        public override void AddListener(IFrameSourceListener listener)
        {
            // One redirector per unified listener, so RemoveListener finds the object that was added.
            if (!DependencyRegistry<FrameSourceListenerRedirector>.TryGet(listener, out var value))
            {
                value = new FrameSourceListenerRedirector(listener);
                DependencyRegistry<FrameSourceListenerRedirector>.Add(listener, value);
            }
            // The redirector is reused on repeat calls, so adding the same listener twice passes
            // the same native object twice.
            PlatformImpl.AddListener(value);
        }

        public override void RemoveListener(IFrameSourceListener listener)
        {
            // A listener that was never added has no redirector, so removing it does nothing. The
            // redirector stays registered, so a later AddListener reuses it.
            if (DependencyRegistry<FrameSourceListenerRedirector>.TryGet(listener, out var value))
            {
                PlatformImpl.RemoveListener(value);
            }
        }

        public override void AddTorchListener(ITorchListener listener)
        {
            if (!DependencyRegistry<TorchListenerRedirector>.TryGet(listener, out var value))
            {
                value = new TorchListenerRedirector(listener);
                DependencyRegistry<TorchListenerRedirector>.Add(listener, value);
            }
            // Uses the same reuse scheme as AddListener, with a separate registry for torch
            // redirectors.
            PlatformImpl.AddTorchListener(value);
        }

        public override void RemoveTorchListener(ITorchListener listener)
        {
            if (DependencyRegistry<TorchListenerRedirector>.TryGet(listener, out var value))
            {
                PlatformImpl.RemoveTorchListener(value);
            }
        }

        /// <summary>
        /// The native task is returned as is, so its bool and any exception reach the caller
        /// unchanged.
        /// </summary>
        public override Task<bool> SwitchToDesiredStateAsync(FrameSourceState state) =>
            PlatformImpl.SwitchToDesiredStateAsync(state.ToNative());

        /// <summary>
        /// Only the native settings inside a CameraSettingsImplementation are applied, so the
        /// locally kept FocusRange is not passed on. If Current is any other type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public override Task ApplySettingsAsync(CameraSettings settings) =>
            PlatformImpl.ApplySettingsAsync(((CameraSettingsImplementation)settings.RequireNotNull(nameof(settings)).Current).PlatformImpl);
    }
}
