/*
 * Holds two creators set in the static constructor. One builds a context implementation from a
 * license key, and the other builds a unified DataCaptureContext from a builder.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextFactory
    {
        private static readonly Func<DataCaptureContext, string, DataCaptureContextAbstract> creatorWithLicenseKey;        
        private static readonly Func<DataCaptureContextBuilderAbstract, DataCaptureContext> creatorWithBuilder;

        static DataCaptureContextFactory()
        {
            creatorWithLicenseKey = (context, licenseKey) => new DataCaptureContextImplementation(context, licenseKey);
            creatorWithBuilder = builder => new DataCaptureContext(builder);

            // Initializing this factory also wires the abstract context's DeviceId to the platform
            // value, so that property stays null until this type is first used.
            DataCaptureContextAbstract.DeviceId = () => Evsanix.DataCapture.Core.Capture.DataCaptureContext.DeviceId;
        }
        
        public bool IsSupported => creatorWithLicenseKey != null || creatorWithBuilder != null;

        public static Func<string> DeviceId { get; set; }   

        /// <summary>
        /// Returns null instead of throwing if the creator is missing.
        /// </summary>
        public DataCaptureContextAbstract Create(in DataCaptureContext context, string licenseKey)
        {            
            return creatorWithLicenseKey?.Invoke(context, licenseKey);
        }

        public DataCaptureContext Create(in DataCaptureContextBuilderAbstract builder)
        {
            return creatorWithBuilder?.Invoke(builder);
        }
    }
}
