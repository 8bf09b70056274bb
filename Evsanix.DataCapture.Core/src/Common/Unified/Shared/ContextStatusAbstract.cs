/*
 * Platform-neutral contract behind the public ContextStatus: a readable message, a numeric error
 * code and whether the context is valid.
 */
using Evsanix.DataCapture.Core.Common.Unified;

namespace Evsanix.DataCapture.Core.Common.Unified.Shared
{
    /// <summary>
    /// Unified Abstraction for ContextStatus.
    /// </summary>
    internal abstract class ContextStatusAbstract
    {
        public abstract string Message { get; }

        public abstract uint Code { get; }

        public abstract bool IsValid { get; }

    }
}
