/*
 * Public, read-only view of a range of start and end indices paired with an IANA encoding name,
 * delegating each value to an EncodingRangeAbstract. The constructor is internal, so instances
 * come from EncodingRangeFactory.Create wrapping a platform range.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared;
using PlatformEncodingRange = Evsanix.DataCapture.Core.Common.Buffer.EncodingRange;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified
{
    public class EncodingRange
    {
        private readonly EncodingRangeAbstract implementation;

        internal EncodingRange(EncodingRangeAbstract implementation) 
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        static EncodingRange()
        {
            Factory = new EncodingRangeFactory();
        }

        /// <summary>
        /// Public, so callers outside this assembly can reach Create and wrap platform ranges
        /// themselves.
        /// </summary>
        public static EncodingRangeFactory Factory { get; private set; }

        public static bool IsSupported => Factory.IsSupported;

        public string IanaName => Current.IanaName;
        
        public uint StartIndex => Current.StartIndex;
        
        public uint EndIndex => Current.EndIndex;

        internal EncodingRangeAbstract Current => implementation
                                                ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    }
}
