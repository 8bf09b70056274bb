/*
 * Creates the platform builder implementation from a license key, through a creator set once in
 * the static constructor. Create returns null if that creator is absent.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextBuilderFactory
    {
        private static readonly Func<string, DataCaptureContextBuilderAbstract> creator;

        static DataCaptureContextBuilderFactory()
        {
            creator = licenseKey => new DataCaptureContextBuilderImplementation(licenseKey);
        }

        public bool IsSupported => creator != null;

        public DataCaptureContextBuilderAbstract Create(string licenseKey)
        {
            return creator?.Invoke(licenseKey);
        }
    }
}
