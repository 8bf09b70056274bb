using System.Collections.Generic;
using System.Threading.Tasks;
using ZalriNor.Models.HeartRate;
using ZalriNor.Services.HumanApi.Models;

namespace ZalriNor.Services.HumanApi
{
    /// <summary>
    /// Every data call is keyed by clientId, so the id used to create the session must be reused
    /// for the later calls.
    /// </summary>
    public interface IHumanApiService
    {
        /// <summary>
        /// generates a connected application link that a user can click to start authenticating their data
        /// </summary>
        /// <returns></returns>
        string GetConnectionLink(string token);

        /// <summary>
        /// used to get a session token to authenticate a user
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        Task<HumanApiSessionToken> GetSessionToken(string clientId, string email);

        /// <summary>
        /// gets an access token, which is used to get individual user data
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiAccessToken> GetAccessToken(string clientId);

        /// <summary>
        /// gets the user's ID token, which is used to uniquely identify them on an application
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiIdToken> GetIdToken(string clientId);

        /// <summary>
        /// gets the sources list, which are all the available sources a user has connected
        /// for their human api account
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiSourceContainer> GetSources(string clientId);

        /// <summary>
        /// gets the activity segments, providing things like walking, swimming, etc
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiActivitySegmentContainer> GetActivitySegments(string clientId);

        /// <summary>
        /// gets a summary of the users activity
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiActivitySummaryContainer> GetActivitySummaries(string clientId);

        /// <summary>
        ///  gets a summary of the users heart rates
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        Task<HumanApiHeartRateSummaryContainer> GetHeartRateSummaries(string clientId);

        /// <summary>
        /// queries the human api service to get a summary of the 
        /// window of heart rate data when the device is at rest
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="days">the number of days to pull in data</param>
        /// <returns></returns>
        Task<List<MinMaxAverageHeartRateReading>> GetDailyMinMaxAverageHeartRate(string clientId, int days);

        /// <summary>
        /// Returns a single reading rather than a container, so the caller must be ready for there
        /// being no reading.
        /// </summary>
        Task<HumanApiBloodPressure> GetLatestBloodPressureReading(string clientId);
    }
}
