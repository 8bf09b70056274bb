/*
 * Holds a platform data capture context and exposes it through the unified context API. Both
 * constructors register the unified and platform contexts with each other. Listeners are wrapped
 * in redirectors that are cached per listener, so removal can hand the platform the same object
 * that was added. Modes and frame sources are translated to their platform counterparts, through
 * the registry or through the implementation they carry. Settings, release and mode clearing
 * forward directly.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Common.Unified.Implementation;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.License.Unified.Implementation;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;
using Evsanix.DataCapture.Core.Unified.Implementation;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextImplementation : DataCaptureContextAbstract
    {
        public Evsanix.DataCapture.Core.Capture.DataCaptureContext PlatformImpl { get; private set; }

        /// <summary>
        /// Used by the builder path: the platform context already exists and is only stored and
        /// registered.
        /// </summary>
        public DataCaptureContextImplementation(in Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext context,
                                                in Evsanix.DataCapture.Core.Capture.DataCaptureContext platformContext)
        {
            PlatformImpl = platformContext.RequireNotNull("platformContext");
            // Both directions are recorded: platform to unified for callbacks, and unified to
            // platform for code that holds only the unified context.
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext>.Add(PlatformImpl, context);
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Add(context, PlatformImpl);                   
        }        

        public DataCaptureContextImplementation(in Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext context, 
                                                string licenseKey)
        {
            // Used when only a license key is given; the platform context is created here with the
            // Forms framework name.
            PlatformImpl = Evsanix.DataCapture.Core.Capture.DataCaptureContext.ForLicenseKey(licenseKey, PluginInfo.Forms_FrameworkName);
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext>.Add(PlatformImpl, context);
            DependencyRegistry<Evsanix.DataCapture.Core.Capture.DataCaptureContext>.Add(context, PlatformImpl);
        }

        public override async Task SetFrameSourceAsync(Evsanix.DataCapture.Core.Source.Unified.IFrameSource frameSource)
        {
            // A null source clears the platform frame source.
            if (frameSource == null)
            {
                await PlatformImpl.SetFrameSourceAsync(null);
            }
            else if (frameSource is Camera c)
            {                
                // Camera is the only accepted type; its Current implementation holds the platform
                // camera that is passed down.
                var impl = c.Current as CameraImplementation;
                await PlatformImpl.SetFrameSourceAsync(impl.PlatformImpl);                
            }
            else
            {
                // Any other source type throws, and the message names that type.
                throw new NotSupportedException(frameSource.GetType().Name + " type is not supported");
            }
        }

        public override void AddListener(IDataCaptureContextListener listener)
        {
            // The redirector made the first time a listener is added is reused later. Adding the
            // same listener again therefore passes the same redirector to the platform.
            bool exists = DependencyRegistry<DataCaptureContextListenerRedirector>.TryGet(listener, out var value);
            if (!exists)
            {
                value = new DataCaptureContextListenerRedirector(listener);
                DependencyRegistry<DataCaptureContextListenerRedirector>.Add(listener, value);
            }
            PlatformImpl.AddListener(value);            
        }

        public override void RemoveListener(IDataCaptureContextListener listener)
        {
            // A listener that was never added has no redirector and is ignored.
            bool exists = DependencyRegistry<DataCaptureContextListenerRedirector>.TryGet(listener, out var value);
            if (exists)
            {
                PlatformImpl.RemoveListener(value);
            }            
        }

        public override void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            // Same caching as AddListener, keyed by the frame listener.
            bool exists = DependencyRegistry<DataCaptureContextFrameListenerRedirector>.TryGet(listener, out var value);
            if (!exists)
            {
                value = new DataCaptureContextFrameListenerRedirector(listener);
                DependencyRegistry<DataCaptureContextFrameListenerRedirector>.Add(listener, value);
            }
            PlatformImpl.AddFrameListener(value);

            // Simulate the behavior of the native SDKs on iOS.
            // The native SDKs will call OnObservationStarted, when the first observer is added.
            if (Device.RuntimePlatform == Device.iOS)
            {
                // The platform context is passed because the redirector maps it back to the
                // unified context itself.
                value.OnObservationStarted(PlatformImpl);
            }            
        }

        public override void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            // Unknown frame listeners are ignored, and on iOS no stop callback is sent for them.
            bool exists = DependencyRegistry<DataCaptureContextFrameListenerRedirector>.TryGet(listener, out var value);
            if (exists)
            {
                PlatformImpl.RemoveFrameListener(value);
                // Simulate the behavior of the native SDKs on iOS.
                // The native SDKs will call OnObservationStopped, when there are no more observers.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    value.OnObservationStopped(PlatformImpl);
                }
            }            
        }

        public override void AddMode(IDataCaptureMode mode)
        {
            // The mode must have a platform counterpart in the registry. A mode the registry does
            // not know throws NotSupportedException and is not added.
            mode.RequireNotNull("mode");
            bool exists = DependencyRegistry<Evsanix.DataCapture.Core.Capture.IDataCaptureMode>.TryGet(mode, out var value);            
            if (exists)
            {
                PlatformImpl.AddMode(value);
            }
            else
            {
                throw new NotSupportedException("Unrecognized mode");
            }
        }

        public override void RemoveMode(IDataCaptureMode mode)
        {
            mode.RequireNotNull("mode");
            // Unlike AddMode, an unregistered mode is silently ignored.
            bool exists = DependencyRegistry<Evsanix.DataCapture.Core.Capture.IDataCaptureMode>.TryGet(mode, out var value);
            if (exists)
            {
                PlatformImpl.RemoveMode(value);
            }            
        }

        public override void RemoveAllModes()
        {
            PlatformImpl.RemoveAllModes();
        }

        public override void Release()
        {
            PlatformImpl.Release();
        }
        public override void ApplySettings(DataCaptureContextSettings settings)
        {            
            // The unified settings are unwrapped to their platform settings object.
            var setting = settings.RequireNotNull("settings").Current as DataCaptureContextSettingsImplementation;
            PlatformImpl.ApplySettings(setting.PlatformImpl);            
        }   

        public override IFrameSource FrameSource
        {
            get
            {
                // Returns the unified source registered for the platform's current source, or null
                // when that source has no registered unified counterpart.
                bool exists = DependencyRegistry<IFrameSource>.TryGet(PlatformImpl.FrameSource, out var value);
                if (exists)
                {
                    return value;                    
                }
                return null;
            }
        }

        public override LicenseInfo LicenseInfo 
        {
            get 
            {
                if (PlatformImpl.LicenseInfo != null) {
                    // A new wrapper is built on each read; the result is null when the platform
                    // has no license info.
                    return new LicenseInfo(new LicenseInfoImplementation(PlatformImpl.LicenseInfo));
                }
                return null;
            }
        }             
    }
}
