/*
 * Internal seam between LicenseInfo and its native-backed implementation.
 */
using System;

namespace Evsanix.DataCapture.Core.License.Unified.Shared
{
    internal abstract class LicenseInfoAbstract
    {
        public abstract Expiration Expiration { get; }

        public abstract DateTime? Date { get; }
    }
}
