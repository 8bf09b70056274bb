/*
 * Adapts a platform ContextStatus to the unified abstraction, reading message, code and validity
 * from the platform object on each access; the code is cast to uint.
 */
using Evsanix.DataCapture.Core.Common.Unified.Shared;
using PlatformContextStatus = Evsanix.DataCapture.Core.Common.ContextStatus;

namespace Evsanix.DataCapture.Core.Common.Unified.Implementation
{
    internal class ContextStatusImplementation : ContextStatusAbstract
    {
        public PlatformContextStatus PlatformImpl { get; private set; }

        public ContextStatusImplementation(PlatformContextStatus contextStatus)
        {
            this.PlatformImpl = contextStatus;
        }

        public override string Message => PlatformImpl.Message;

        public override uint Code => (uint)PlatformImpl.Code;

        public override bool IsValid => PlatformImpl.Valid;

    }
}
