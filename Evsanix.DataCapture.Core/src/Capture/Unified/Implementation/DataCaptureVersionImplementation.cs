/*
 * Reports the platform SDK version string, read from the platform's static property on each
 * access.
 */
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureVersionImplementation : DataCaptureVersionAbstract
    {
        public override string Version => Evsanix.DataCapture.Core.Capture.DataCaptureVersion.Version;
    }
}
