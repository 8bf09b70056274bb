/*
 * Wraps platform encoding ranges in public EncodingRange objects through
 * EncodingRangeImplementation; IsSupported is always true here, and the internal constructor keeps
 * creation inside this assembly.
 */
using System;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Implementation;
using PlatformEncodingRange = Evsanix.DataCapture.Core.Common.Buffer.EncodingRange;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared
{
    public class EncodingRangeFactory
    {
        internal EncodingRangeFactory()
        {
        }

        public bool IsSupported => true;

        public EncodingRange Create(PlatformEncodingRange nativeInstance)
        {
            return new EncodingRange(new EncodingRangeImplementation(nativeInstance));
        }
    }
}
