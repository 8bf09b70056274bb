/*
 * Contract for a fluent context builder: each setter returns a builder for chaining, and Build
 * turns the collected options into a context implementation tied to the given unified context.
 */
namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal abstract class DataCaptureContextBuilderAbstract
    {
        protected DataCaptureContextBuilderAbstract() { }

        public abstract DataCaptureContextBuilderAbstract DeviceName(string deviceName);

        public abstract DataCaptureContextBuilderAbstract ExternalId(string externalId);

        public abstract DataCaptureContextBuilderAbstract Settings(DataCaptureContextSettings settings);

        public abstract DataCaptureContextAbstract Build(Evsanix.DataCapture.Core.Capture.Unified.DataCaptureContext context);
    }
}
