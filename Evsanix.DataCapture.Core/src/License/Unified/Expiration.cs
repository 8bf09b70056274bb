/*
 * License expiry kinds that LicenseInfo reports through its Expiration property.
 */
namespace Evsanix.DataCapture.Core.License.Unified
{
    public enum Expiration
    {
        Available,
        Perpetual,
        NotAvailable
    }
}
