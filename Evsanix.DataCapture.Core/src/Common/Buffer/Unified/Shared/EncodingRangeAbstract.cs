/*
 * Read-only contract each platform adapter fulfils for EncodingRange: an IANA encoding name plus
 * start and end indices.
 */
using System;
using Evsanix.DataCapture.Core.Common.Buffer.Unified;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared
{
    /// <summary>
    /// Unified Abstraction for EncodingRange.
    /// </summary>
    internal abstract class EncodingRangeAbstract
    {
        public abstract string IanaName { get; }

        public abstract uint StartIndex { get; }

        public abstract uint EndIndex { get; }
    }
}
