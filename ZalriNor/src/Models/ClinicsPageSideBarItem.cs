/*
 * Extends SideBarItem with one user credentials object carried alongside the entry.
 */
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Models.Other;

namespace ZalriNor.Models
{
    public class ClinicsPageSideBarItem : SideBarItem
    {
        public UserCredentialsDto UserCredentialsDto;
    }
}
