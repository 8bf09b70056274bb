/*
 * Unspecified is 0 and UserNotFound is 1; obsolete InvalidCredentials is pinned at 999.
 */
using System;

namespace Pelvomex.Shared.Enums
{
    public enum GetUserErrors
    {
        Unspecified,
        UserNotFound,
        [Obsolete]
        InvalidCredentials = 999
    }
}
