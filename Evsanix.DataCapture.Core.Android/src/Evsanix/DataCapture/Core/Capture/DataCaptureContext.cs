/*
 * Adds the public managed surface of DataCaptureContext on top of the JNI bindings in the other
 * partial. Creation goes through BuilderInternal, so each context made here carries a framework
 * name and, as its version, the runtime framework description. The listener methods forward to the
 * internal register and unregister calls, and SetFrameSourceAsync turns the Java completion
 * callback into a Task.
 */
using Android.OS;
using Java.Interop;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License;
using System;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Capture
{
    public partial class DataCaptureContext
    {
        /// <summary>
        /// The task completes only when Java invokes the runnable, and only with success. An
        /// exception from SetFrameSourceInternal is thrown synchronously instead of being placed on
        /// the task.
        /// </summary>
        public Task SetFrameSourceAsync(Source.IFrameSource frameSource)
        {
            var tcs = new TaskCompletionSource<bool>();
            SetFrameSourceInternal(frameSource, new Runnable(() =>
            {
                // SetResult runs on whichever thread Java uses for the callback, and continuations
                // that do not schedule themselves may run inline there.
                tcs.SetResult(true);
            }));
            return tcs.Task;
        }
        #region Object creation
        /// <summary>
        /// The key goes through RequireNotNull before any JNI work. The builder is then tagged with
        /// PluginInfo.FrameworkName and the runtime description.
        /// </summary>
        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            return BuilderInternal(
                    licenseKey.RequireNotNull(nameof(licenseKey))
                )
                .FrameworkName(PluginInfo.FrameworkName)
                .FrameworkVersion(GetFrameworkVersion());
        }

        /// <summary>
        /// Same as the one-argument overload, except that the caller's frameworkName replaces
        /// PluginInfo.FrameworkName; the version still comes from the runtime.
        /// </summary>
        public static DataCaptureContextBuilder Builder(string licenseKey, string frameworkName)
        {
            return BuilderInternal(
                    licenseKey.RequireNotNull(nameof(licenseKey))
                )
                .FrameworkName(frameworkName)
                .FrameworkVersion(GetFrameworkVersion());
        }

        /// <summary>
        /// Goes through Builder rather than the Java forLicenseKey, so the framework name and
        /// version are always set before Build.
        /// </summary>
        public static DataCaptureContext ForLicenseKey(string licenseKey)
        {
            return Builder(licenseKey).Build();
        }

        public static DataCaptureContext ForLicenseKey(string licenseKey, string frameworkName)
        {
            return Builder(licenseKey, frameworkName).Build();
        }
        #endregion

        #region Listeners
        public void AddListener(IDataCaptureContextListener listener)
        {
            RegisterContextListener(listener);
        }

        public void RemoveListener(IDataCaptureContextListener listener)
        {
            UnregisterContextListener(listener);
        }

        public void AddFrameListener(IDataCaptureContextFrameListener listener)
        {
            RegisterFrameListener(listener);
        }

        public void RemoveFrameListener(IDataCaptureContextFrameListener listener)
        {
            UnregisterFrameListener(listener);
        }
        #endregion

        #region Properties
        public LicenseInfo LicenseInfo
        {
            get
            {
                // Reads the internal license info once. A null from Java yields null here rather
                // than a wrapper around nothing.
                var internalInfo = LicenseInfoInternal;
                return internalInfo != null ? new LicenseInfo(internalInfo) : null;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns RuntimeInformation.FrameworkDescription, the description string of the running
        /// .NET runtime.
        /// </summary>
        private static string GetFrameworkVersion()
        {
            return System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription;
        }
    }
}
