using System.Threading.Tasks;
using ZalriNor.Models.Other;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.Request;

namespace ZalriNor.Services.Pelvomex.Impersonation
{
    /// <summary>
    /// Each call returns a ServerResponse with a typed error rather than throwing for the expected
    /// failure cases listed in PatientImpersonationErrors.
    /// </summary>
    public interface IImpersonationService
    {
        /// <summary>
        /// gets a user's token using the provide authenticated user, and patient info
        /// </summary>
        /// <param name="getUserTokenWithPatientInfoRequest"></param>
        /// <param name="userToken"></param>
        /// <returns></returns>
        Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> GetUserTokenWithPatientInfo(ImpersonationByPatientInfoRequest getUserTokenWithPatientInfoRequest, PelvomexToken userToken);

        /// <summary>
        /// Gets a user token using impersonation with a pin. Used to get a non-static user into the app.
        /// </summary>
        /// <param name="load"></param>
        /// <returns></returns>
        Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> GetImpersonationTokenWithPin(GetImpersonationTokenWithPinLoad load);

        /// <summary>
        /// gets an impersonation token using a set of alternate credentials and stores that token in native storage
        /// </summary>
        /// <param name="load"></param>
        /// <returns></returns>
        Task<ServerResponse> GetImpersonationTokenWithAlternateCredentials(GetImpersonationTokenWithAlternateCredentialsLoad load);
    }
}
