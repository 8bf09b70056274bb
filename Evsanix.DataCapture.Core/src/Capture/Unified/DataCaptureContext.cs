/*
 * Public capture context that forwards every operation (frame source, listeners, modes, license
 * info, settings and release) to a platform DataCaptureContextAbstract. Each instance gets its
 * implementation once, in a constructor, and never replaces it. It comes either from the static
 * Factory, given a license key, or from a builder abstraction that is handed this wrapper. The
 * static constructor sets Factory before any instance or static member can use it. All instance
 * calls go through Current, so a missing implementation shows up as the reference-assembly
 * exception.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.License.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public partial class DataCaptureContext
    {
        private readonly DataCaptureContextAbstract implementation;

        internal static DataCaptureContextFactory Factory { get; private set; }

        /// <summary>
        /// Builder path: the builder abstraction receives this wrapper, and whatever it returns
        /// becomes the implementation this wrapper keeps.
        /// </summary>
        internal DataCaptureContext(DataCaptureContextBuilderAbstract builder)
        {
            implementation = builder.Build(this);
        }

        private DataCaptureContext(string licenseKey)
        {
            implementation = Factory.Create(this, licenseKey);
        }

        static DataCaptureContext()
        {
            Factory = new DataCaptureContextFactory();
        }

        public static bool IsSupported => Factory.IsSupported;

        public static DataCaptureContext ForLicenseKey(string licenseKey)
        {
            return new DataCaptureContext(licenseKey);
        }

        /// <summary>
        /// Starting point to obtain a DataCaptureContextBuilder.
        /// </summary>
        /// <param name="licenseKey">The license key</param>
        /// <returns>DataCaptureContextBuilder instance</returns>
        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            return new DataCaptureContextBuilder(licenseKey);
        }

        public static string DeviceId
        {
            get
            {
                // DeviceId is a static delegate on the abstraction, so the id can be read without
                // creating any context.
                var _id = DataCaptureContextAbstract.DeviceId?.Invoke();
                // A null result, whether from an unset delegate or a delegate returning null, is
                // treated as no platform support and throws instead of returning null.
                if (_id == null)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return _id;
            }
        }

        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            return Current.SetFrameSourceAsync(frameSource);
        }

        public IFrameSource FrameSource => Current.FrameSource;

        public void AddListener(IDataCaptureContextListener listener)
        {
            Current.AddListener(listener);
        }

        public void RemoveListener(IDataCaptureContextListener listener)
        {
            Current.RemoveListener(listener);
        }

        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            Current.AddFrameListener(listener);
        }

        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            Current.RemoveFrameListener(listener);
        }

        public void AddMode(IDataCaptureMode mode)
        {
            Current.AddMode(mode);
        }

        public void RemoveMode(IDataCaptureMode mode)
        {
            Current.RemoveMode(mode);
        }

        public void RemoveAllModes()
        {
            Current.RemoveAllModes();
        }

        public LicenseInfo LicenseInfo => Current.LicenseInfo;
        
        public void Release()
        {
            Current.Release();
        }

        public void ApplySettings(DataCaptureContextSettings settings)
        {
            Current.ApplySettings(settings);
        }

        /// <summary>
        /// Every instance member goes through here, so a null implementation makes each forwarded
        /// call throw the reference-assembly exception rather than a NullReferenceException.
        /// </summary>
        internal DataCaptureContextAbstract Current => implementation
                                                       ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    }
}
