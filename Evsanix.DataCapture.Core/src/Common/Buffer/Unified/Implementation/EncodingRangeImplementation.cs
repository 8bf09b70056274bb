/*
 * Adapts a platform EncodingRange to the unified abstraction, reading the name and indices from
 * the platform object on every access.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared;
using PlatformEncodingRange = Evsanix.DataCapture.Core.Common.Buffer.EncodingRange;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Implementation
{
    internal class EncodingRangeImplementation : EncodingRangeAbstract
    {
        public PlatformEncodingRange PlatformImpl { get; private set; }

        public EncodingRangeImplementation(PlatformEncodingRange nativeInstance)
        {
            this.PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override string IanaName => PlatformImpl.IanaName;

        /// <summary>
        /// Both indices are cast to uint, whatever numeric type the platform object uses for them.
        /// </summary>
        public override uint StartIndex => (uint)PlatformImpl.StartIndex;

        public override uint EndIndex => (uint)PlatformImpl.EndIndex;
    }
}
