using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using UnifiedDataCaptureContext = Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// Builder class to configure and build a DataCaptureContext.
    /// </summary>
    public class DataCaptureContextBuilder
    {
        /// <summary>
        /// Provides the methods that construct the DataCaptureContext
        /// </summary>
        private DataCaptureContextBuilderAbstract implementation;

        internal static DataCaptureContextBuilderFactory Factory { get; private set; }

        /// <summary>
        /// Each fluent setter below may replace implementation, so the builder keeps only the
        /// latest value.
        /// </summary>
        internal DataCaptureContextBuilder(string licenseKey)
        {
            implementation = Factory.Create(licenseKey);
        }

        static DataCaptureContextBuilder()
        {
            Factory = new DataCaptureContextBuilderFactory();
        }

        /// <summary>
        /// Checks if the DataCaptureContextBuilder is supported in this device, which means the library is included in the specific platform
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Set the device name.
        /// </summary>
        /// <param name="deviceName">The device name to use with this context.</param>
        /// <returns></returns>
        public DataCaptureContextBuilder DeviceName(String deviceName)
        {
            // The returned builder replaces the stored one; a null return makes the next call
            // throw not-implemented.
            implementation = Current.DeviceName(deviceName);
            return this;
        }

        /// <summary>
        /// Set the external ID to be used.
        /// </summary>
        /// <param name="externalId">The external ID to use for this context.</param>
        /// <returns></returns>
        public DataCaptureContextBuilder ExternalId(String externalId)
        {
            implementation = Current.ExternalId(externalId);
            return this;
        }

        /// <summary>
        /// Sets the settings for the data capture context.
        /// </summary>
        /// <param name="settings">The context settings</param>
        /// <returns></returns>
        public DataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            implementation = Current.Settings(settings);
            return this;
        }

        /// <summary>
        /// Build and return the DataCaptureContext with the arguments provided through the Builder
        /// </summary>
        /// <returns>Data Capture Context instance</returns>
        public DataCaptureContext Build()
        {
            // Passed by in, so the factory reads the current builder without copying the
            // reference.
            return UnifiedDataCaptureContext.Factory.Create(in implementation);
        }

        internal DataCaptureContextBuilderAbstract Current => implementation
                                                              ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
