using System.Threading.Tasks;
using ZalriNor.Models.Other;
using Pelvomex.Shared.Enums;

namespace ZalriNor.Services.Login
{

    /// <summary>
    /// SwitchEnvironment changes what GetEndpointAddress returns, so read the address again after a
    /// switch.
    /// </summary>
    public interface ILoginHelper
    {
        /// <summary>
        /// use this if you just need the pelvomex endpoint address
        /// </summary>
        /// <returns></returns>
        Task<string> GetEndpointAddress();

        /// <summary>
        /// Switch the endpoint to the next available in the queue
        /// </summary>
        /// <returns></returns>
        Task<string> SwitchEnvironment();

        /// <summary>
        /// Errors come back as GetUserTokenErrors, the same type used by
        /// IIdentityServerClient.GetToken.
        /// </summary>
        Task<ServerResponse<PelvomexToken, GetUserTokenErrors>> Login(string username, string password);
    }
}
