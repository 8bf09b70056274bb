/*
 * Defines the operations each platform context implementation provides to the unified
 * DataCaptureContext, plus a static device-id source.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureContextAbstract
    {
        /// <summary>
        /// Null until DataCaptureContextFactory's static constructor runs, which sets it to read
        /// the platform context's device id.
        /// </summary>
        public static Func<string> DeviceId { get; set; }

        protected DataCaptureContextAbstract()
        {
        }

        public abstract Task SetFrameSourceAsync(IFrameSource frameSource);

        public abstract void AddListener(IDataCaptureContextListener listener);

        public abstract void RemoveListener(IDataCaptureContextListener listener);

        public abstract void AddFrameListener(IDataCaptureContextFrameListener listener);

        public abstract void RemoveFrameListener(IDataCaptureContextFrameListener listener);

        public abstract void AddMode(IDataCaptureMode mode);

        public abstract void RemoveMode(IDataCaptureMode mode);

        public abstract void RemoveAllModes();

        public abstract void Release();

        public abstract void ApplySettings(DataCaptureContextSettings settings);

        public abstract IFrameSource FrameSource { get; }

        public abstract LicenseInfo LicenseInfo { get; }
    }
}
