/*
 * Gives static access to the SDK version string, read from a platform DataCaptureVersionAbstract
 * that is created on first use.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// Class that provides access to the version.
    /// </summary>
    public class DataCaptureVersion
    {
        internal static DataCaptureVersionFactory Factory { get; private set; }

        private static readonly Lazy<DataCaptureVersionAbstract> implementation;

        static DataCaptureVersion()
        {
            // The Lazy is built before Factory is assigned; this works because the lambda reads
            // Factory only on the first Value access. PublicationOnly lets racing threads each
            // call Create, and the first result published is kept.
            implementation = new Lazy<DataCaptureVersionAbstract>(() => { return Factory.Create(); },
                LazyThreadSafetyMode.PublicationOnly);
            Factory = new DataCaptureVersionFactory();
        }

        public static bool IsSupported => Factory.IsSupported;


        /// <summary>
        /// Returns the SDK version.
        /// </summary>
        public static string Version => Current.Version;

        internal static DataCaptureVersionAbstract Current => implementation.Value
                                                              ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
