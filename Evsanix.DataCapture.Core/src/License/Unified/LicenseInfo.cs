/*
 * Public, read-only license view whose two properties forward to an internal LicenseInfoAbstract.
 * The constructor is internal, so only this assembly and the friend assemblies named in its
 * attributes can create one.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License.Unified.Shared;

namespace Evsanix.DataCapture.Core.License.Unified
{
    public class LicenseInfo
    {
        private readonly LicenseInfoAbstract implementation;

        internal LicenseInfo(LicenseInfoAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public Expiration Expiration => implementation.Expiration;

        public DateTime? Date => implementation.Date;
    }
}
