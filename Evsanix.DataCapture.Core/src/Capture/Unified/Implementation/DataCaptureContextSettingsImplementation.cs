/*
 * Backs unified context settings with a platform settings object and forwards every property call
 * to it by name. The builder's Settings and the context's ApplySettings hand this PlatformImpl to
 * the platform.
 */
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureContextSettingsImplementation : DataCaptureContextSettingsAbstract
    {
        public Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings PlatformImpl { get; private set; }

        public DataCaptureContextSettingsImplementation()
        {
            // Each settings instance owns its own platform object, so changes to one do not reach
            // another.
            PlatformImpl = new Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings();
        }

        public override object GetProperty(string name)
        {
            return PlatformImpl.GetProperty(name);            
        }

        public override T GetProperty<T>(string name)
        {
            return PlatformImpl.GetProperty<T>(name);
        }

        public override void SetProperty(string name, object value)
        {
            PlatformImpl.SetProperty(name, value);
        }

        public override bool TryGetProperty<T>(string name, out T result)
        {
            return PlatformImpl.TryGetProperty<T>(name, out result);
        }        
    }
}
