/*
 * Produces a new settings implementation on each Create call, from a creator set in the static
 * constructor. IsSupported is true once that creator exists, and Create yields null otherwise.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextSettingsFactory
    {
        private static readonly Func<DataCaptureContextSettingsAbstract> creator;

        static DataCaptureContextSettingsFactory()
        {
            creator = () => new DataCaptureContextSettingsImplementation();
        }

        public bool IsSupported => creator != null;

        public DataCaptureContextSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
        
    }
}
