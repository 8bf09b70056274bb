using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// This class is used to set settings values that can be used to configure the
    /// <see cref="DataCaptureContext" />.
    /// </summary>
    public class DataCaptureContextSettings
    {
        /// <summary>
        /// Provides the methods that construct the DataCaptureSettings
        /// </summary>
        private DataCaptureContextSettingsAbstract implementation;

        internal static DataCaptureContextSettingsFactory Factory { get; private set; }

        static DataCaptureContextSettings()
        {
            Factory = new DataCaptureContextSettingsFactory();
        }

        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Constructor that uses default values.
        /// </summary>
        public DataCaptureContextSettings()
        {
            // Defaults come from the platform factory; a null result makes every accessor throw
            // not-implemented.
            implementation = Factory.Create();
        }

        /// <summary>
        /// Gets the value for the key.
        /// </summary>
        /// <param name="name">id</param>
        /// <returns></returns>
        public object GetProperty(string name)
        {
            return Current.GetProperty(name);
        }

        /// <summary>
        /// Sets the value for the key
        /// </summary>
        /// <param name="name">id</param>
        /// <param name="value">value to apply to the Setting, must match the expected key type</param>
        public void SetProperty(string name, object value)
        {
            // The value type must match what the platform expects for that key.
            Current.SetProperty(name, value);
        }

        /// <summary>
        /// Get the value for the key and convert it to the specified return generic type.
        /// </summary>
        /// <param name="name">id</param>
        public T GetProperty<T>(string name)
        {
            return Current.GetProperty<T>(name);
        }

        /// <summary>
        /// Tries to access the field value by passing the specified key.
        /// </summary>
        /// <param name="name">id</param>
        /// <param name="result">specified return generic type</param>
        /// <typeparam name="T">Generic Type</typeparam>
        /// <returns>Whether operation done successfully</returns>
        public bool TryGetProperty<T>(String name, out T result)
        {
            // On failure result holds whatever the platform sets, normally default(T).
            return Current.TryGetProperty<T>(name, out result);
        }

        internal DataCaptureContextSettingsAbstract Current => implementation
                                                               ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
