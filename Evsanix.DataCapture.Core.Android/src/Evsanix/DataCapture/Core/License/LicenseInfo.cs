using System;
using Evsanix.DataCapture.Core.Additions.Internal;

namespace Evsanix.DataCapture.Core.License
{
    /// <summary>
    /// Public view of the engine's license info: its expiration kind and, when it has one, the date.
    /// </summary>
    public sealed class LicenseInfo
    {
        private readonly Com.Evsanix.DataCapture.Core.Internal.License.LicenseInfo info;

        internal LicenseInfo(Com.Evsanix.DataCapture.Core.Internal.License.LicenseInfo info)
        {
            this.info = info;
        }

        public Expiration Expiration => info.Expiration;

        public DateTime? Date => info.Date?.ToUniversalDateTime();
    }
}
