using Evsanix.DataCapture.Core.Common.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Unified
{
    /// <summary>
    /// Returns a user readable error including the appropriate exception.
    /// </summary>
    public class ContextStatus
    {
        /// <summary>
        /// Assigned once in the constructor and never null-checked, so a null here fails on first
        /// property read.
        /// </summary>
        private readonly ContextStatusAbstract implementation;

        internal ContextStatus(ContextStatusAbstract impl)
        {
            this.implementation = impl;
        }
        
        /// <summary>
        /// The user readable error string message.
        /// </summary>
        public string Message => implementation.Message;

        /// <summary>
        /// The code error number
        /// </summary>
        public uint Code => implementation.Code;

        /// <summary>
        /// Returns whether the context is valid or not.
        /// </summary>
        public bool Valid => implementation.IsValid;
    }
}
