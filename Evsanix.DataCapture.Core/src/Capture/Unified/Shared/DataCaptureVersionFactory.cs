/*
 * Creates a new DataCaptureVersionImplementation on each Create call, using a creator set in the
 * static constructor. Create returns null if no creator is set.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureVersionFactory
    {
        private static readonly Func<DataCaptureVersionAbstract> creator;

        static DataCaptureVersionFactory()
        {
            creator = () => new DataCaptureVersionImplementation();
        }

        public bool IsSupported => creator != null;

        public DataCaptureVersionAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
