using System.Threading.Tasks;
using ZalriNor.Models.Other;

namespace ZalriNor.Services.Pelvomex.QuickConnect
{
    /// <summary>
    /// Both methods take the same load, so that load must carry enough to either look up or create
    /// the user.
    /// </summary>
    public interface IQuickConnectService
    {


        /// <summary>
        /// gets or creates a user using insecure connect
        /// </summary>
        /// <param name="load"></param>
        /// <returns></returns>
        Task<ServerResponse> GetOrCreateUser(QuickConnectServiceLoad load);

        /// <summary>
        /// creates a new user using a service call
        /// </summary>
        /// <param name="load"></param>
        /// <returns></returns>
        Task<ServerResponse> CreateUser(QuickConnectServiceLoad load);
    }

}
