/*
 * Property-bag contract for context settings: values are set and read by name. The Try form
 * reports through its return value whether the property was found.
 */
namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureContextSettingsAbstract
    {
        protected DataCaptureContextSettingsAbstract() { }
        
        public abstract object GetProperty(string name);

        public abstract void SetProperty(string name, object value);

        public abstract T GetProperty<T>(string name);

        public abstract bool TryGetProperty<T>(string name, out T result);       
    }
}
