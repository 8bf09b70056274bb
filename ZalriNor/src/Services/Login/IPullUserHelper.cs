/*
 * Declares void user and provider pulls from a login load, a password and a user token; only the
 * user pull also takes an email.
 */
using ZalriNor.Models.Other;

namespace ZalriNor.Services.Login
{
    public interface IPullUserHelper
    {
        void PullUser(LoginHelperLoad load, string email, string pass, PelvomexToken userToken);
        void PullProvider(LoginHelperLoad load, string pass, PelvomexToken userToken);
    }
}
