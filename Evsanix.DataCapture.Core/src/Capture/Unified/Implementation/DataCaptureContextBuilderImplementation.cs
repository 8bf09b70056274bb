/*
 * Adapts the platform context builder to the unified builder API. Each setter forwards to the
 * platform builder, and Build produces a platform context and wraps it in a
 * DataCaptureContextImplementation.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextBuilderImplementation : DataCaptureContextBuilderAbstract
    {
        public Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder PlatformImpl { get; private set; }

        public DataCaptureContextBuilderImplementation(string licensekey)
        {
            // Starts the platform builder from the license key and the Forms framework name.
            PlatformImpl = Evsanix.DataCapture.Core.Capture.DataCaptureContext.Builder(licensekey,
                                                        Evsanix.DataCapture.Core.Additions.PluginInfo.Forms_FrameworkName);
        }

        public override DataCaptureContextAbstract Build(Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext context)
        {            
            // Wrapping registers the new platform context and the unified context with each other,
            // so later platform callbacks can be mapped back to the unified context.
            var platformContext = PlatformImpl.Build();
            return new DataCaptureContextImplementation(context, platformContext);                        
        }        

        public override DataCaptureContextBuilderAbstract DeviceName(string deviceName)
        {
            // The platform builder's return value is stored, so later calls keep chaining on
            // whatever it returned; returning this allows fluent use.
            PlatformImpl = PlatformImpl.DeviceName(deviceName);
            return this;
        }

        public override DataCaptureContextBuilderAbstract ExternalId(string externalId)
        {
            PlatformImpl = PlatformImpl.ExternalId(externalId);
            return this;
        }

        public override DataCaptureContextBuilderAbstract Settings(DataCaptureContextSettings settings)
        {
            // Settings must be non-null; its implementation's platform settings object is what the
            // platform builder receives.
            var value = settings.RequireNotNull("settings").Current as DataCaptureContextSettingsImplementation;
            PlatformImpl = PlatformImpl.Settings(value.PlatformImpl);
            return this;
        }
    }
}
