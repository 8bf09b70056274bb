/*
 * Contract that exposes the SDK version string to the unified layer.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureVersionAbstract
    {
        protected DataCaptureVersionAbstract() { }

        public abstract string Version { get; }
    }
}
