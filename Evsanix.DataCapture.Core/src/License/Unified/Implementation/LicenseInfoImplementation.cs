/*
 * Backs the public LicenseInfo by reading a native license object on every access, with nothing
 * cached here. Expiration is mapped through FromNative, while Date passes through unchanged.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.License.Unified.Shared;

namespace Evsanix.DataCapture.Core.License.Unified.Implementation
{
    internal class LicenseInfoImplementation : LicenseInfoAbstract
    {
        public Evsanix.DataCapture.Core.License.LicenseInfo PlatformImpl { get; private set; }

        public LicenseInfoImplementation(Evsanix.DataCapture.Core.License.LicenseInfo licenseInfo)
        {
            PlatformImpl = licenseInfo.RequireNotNull(nameof(licenseInfo));
        }

        public override Expiration Expiration => PlatformImpl.Expiration.FromNative();

        public override DateTime? Date => PlatformImpl.Date;
    }
}
