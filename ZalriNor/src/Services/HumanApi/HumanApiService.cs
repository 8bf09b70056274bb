/*
 * Wraps a remote health-data API for the app: three token requests, several data reads, and a
 * per-day heart-rate min/max/average built from those reads. Each data read first calls
 * GetAccessToken, which reuses a token cached in SecureStorage for the same user until it expires.
 * It then sends a bearer GET built by GetBaseRequest, which can redirect every host to a base URL
 * stored under SETTING_NAME. The token and data methods report failures in the returned
 * container's Error instead of throwing: the parsed body on a non-200 status, or StatusCode -1 on
 * an exception. GetDailyMinMaxAverageHeartRate tries paged readings, then heart-rate summaries,
 * then activity summaries, and uses the first source that has data.
 */
using ZalriNor.Models.HeartRate;
using ZalriNor.Services.HumanApi.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.HumanApi.HumanApiService))]

namespace ZalriNor.Services.HumanApi
{
    /// <summary>
    /// The assembly attribute above registers this class with the Xamarin.Forms DependencyService,
    /// so callers resolve it through IHumanApiService. It holds only constants, so every piece of
    /// state shared between calls (cached token, user id, URL override) lives in SecureStorage.
    /// </summary>
    public class HumanApiService : IHumanApiService
    {
        #region Access
        /// <summary>
        /// Client credentials placed in the JSON body of every token request; ClientId is also
        /// embedded in the connection link.
        /// </summary>
        private const string ClientId = "YOUR_CLIENT_ID";
        private const string ClientSecret = "YOUR_CLIENT_SECRET";
        /// <summary>
        /// Single endpoint for session, access and id tokens; the "type" field in the request body
        /// selects which one is returned.
        /// </summary>
        private const string TokenUrl = "https://auth.humanapi.co/v1/connect/token";
        #endregion

        #region Urls
        /// <summary>
        /// Root that every data endpoint path is appended to before GetBaseRequest applies any host
        /// override.
        /// </summary>
        private const string BaseUrl = "https://api.humanapi.co/v1";

        /// <summary>
        /// SecureStorage key of one base URL that, when set, takes the place of both the auth and
        /// the api hosts above (the path and query stay).
        /// </summary>
        public const string SETTING_NAME = "HUMAN_API_URL";
        #endregion

        /// <summary>
        /// Used both as the limit of each heart-rate readings page and as the step added to the
        /// offset. A page that comes back with exactly this many readings is taken to mean more may
        /// follow.
        /// </summary>
        private const int OffSetRange = 500;

        #region Private methods to generate http client and request messages
        /// <summary>
        /// Builds the request used by every call. When SecureStorage has a value under
        /// SETTING_NAME, that value supplies the scheme, host and any base path, and only the path
        /// and query of url are kept. SecureStorage returns null for a missing key, so the URL is
        /// then used unchanged.
        /// </summary>
        private static HttpRequestMessage GetBaseRequest(HttpMethod method, string url)
        {
            var baseUrl = SecureStorage.GetAsync(SETTING_NAME).Result;
            if (baseUrl != null)
            {
                // The leading slash is trimmed so the path resolves relative to the override
                // instead of replacing its path. For example, with a base path of "/api/" and a
                // token path of "/v1/connect/token", the result path is "/api/v1/connect/token".
                // Without a trailing slash on the base ("/api"), the last base segment is dropped
                // and the result is "/v1/connect/token".
                url = new Uri(new Uri(baseUrl), new Uri(url).PathAndQuery.TrimStart('/')).ToString();
            }

            // NoCache asks any intermediate cache not to answer with a stored response, so token
            // and data reads reflect the server's current state.
            return new HttpRequestMessage(method, url)
            {
                Headers =
                {
                    CacheControl = new CacheControlHeaderValue
                    {
                        NoCache = true
                    },
                    Accept = { new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded") }
                }
            };
        }

        /// <summary>
        /// Get request with access token for secure API endpoints
        /// </summary>
        /// <param name="method"></param>
        /// <param name="url"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static HttpRequestMessage GetBaseRequest(HttpMethod method, string url, string token)
        {
            var request = GetBaseRequest(method, url);
            // Appended on top of the base headers; a null token yields the header value "Bearer "
            // with nothing after it.
            request.Headers.Add("Authorization", "Bearer " + token);
            return request;
        }

        private static HttpClient GetHttpClient()
        {
            // Each caller wraps the client in a using block, so every request gets its own client,
            // which is disposed when that call ends.
            return new HttpClient();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Puts the client id and a session token (from GetSessionToken) into the query string of
        /// the connection page; the callback the page returns to is fixed.
        /// </summary>
        public string GetConnectionLink(string token)
        {
            // Format link according to documentation
            // https://www.humanapi.co/docs/link
            return $"https://hapi-link.humanapi.co/connect?clientId={ClientId}&token={token}&callback=https://www.vendor.example/";
        }

        /// <summary>
        /// The session token is useful to construct a link that a user will go to in order
        /// to connect their health records to Human API.
    /// Use the returned session token as input while constructing the link.
    /// https://www.humanapi.co/docs/link    
        /// </summary>
        /// <param name="userId">A unique ID for your user, if known.</param>
        /// <param name="email">The email of the connecting user. If specified, this parameter
        /// will populate Human API Link with the email of the connecting user for he/her
        /// to quickly add a new account and start sharing.</param>
        /// <returns></returns>
        public async Task<HumanApiSessionToken> GetSessionToken(string userId, string email)
        {
            //https://humanapi.me/docs/authentication/how-to#get-an-access-token
            try
            {
                // Session token request: the same endpoint and credentials as the access and id
                // token requests, plus the user's email and type "session".
                var request = GetBaseRequest(HttpMethod.Post, TokenUrl);
                var token = new Dictionary<string, string>
                {
                    ["client_id"] = ClientId,
                    ["client_secret"] = ClientSecret,
                    ["client_user_id"] = userId,
                    ["client_user_email"] = email,
                    ["type"] = "session"
                };
                // The dictionary serializes to one flat JSON object, so null userId or email
                // values go out as JSON nulls rather than being omitted.
                request.Content = new StringContent(JsonConvert.SerializeObject(token),
                                                        Encoding.UTF8,
                                                        "application/json");
                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();
                    // Only 200 counts as success; any other status, including other 2xx codes,
                    // goes to the error branch.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiSessionToken.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetSessionToken)} {(int)response.StatusCode}");
                        // The error body is parsed into HumanApiError; if that parse throws, the
                        // catch below returns the -1 error instead.
                        return new HumanApiSessionToken { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetSessionToken)}", ex);
                // StatusCode -1 marks a failure that produced no HTTP status, such as a network
                // error or an unreadable response, so callers can tell it from a server error.
                return new HumanApiSessionToken { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// The access token is used to authenticate calls to Human API secure endpoints.
        /// https://www.humanapi.co/docs/link#link-user-has-been-connected
        /// </summary>
        /// <param name="userId">The user_id of the connected user</param>
        /// <returns></returns>
        public async Task<HumanApiAccessToken> GetAccessToken(string userId)
        {
            //https://humanapi.me/docs/authentication/how-to#get-an-access-token
            try
            {
                //Get existing access token that hasn't expired.
                var accessTokenString = await SecureStorage.GetAsync("humanapi_acccesstoken");
                // The token is cached together with the user id it was issued for, so a token for
                // one user is not returned for another.
                var cachedUserId = await SecureStorage.GetAsync("humanapi_acccesstoken_userid");
                // A null userId is compared as an empty string, matching how it is stored after a
                // successful request below.
                if (accessTokenString != null && cachedUserId == (userId ?? string.Empty))
                {
                    var existingToken = HumanApiAccessToken.FromJson(accessTokenString);
                    // An expired cached token is deleted and execution falls through to request a
                    // new one; an unexpired one is returned without any network call.
                    if (existingToken.IsExpired())
                    {
                        SecureStorage.Remove("humanapi_acccesstoken");
                    }
                    else
                    {
                        return existingToken;
                    }
                }

                // Access token request: the body carries client credentials, the user id and type
                // "access"; the token authorizes every data read below.
                var request = GetBaseRequest(HttpMethod.Post, TokenUrl);
                var token = new Dictionary<string, string>
                {
                    ["client_id"] = ClientId,
                    ["client_secret"] = ClientSecret,
                    ["client_user_id"] = userId,
                    ["type"] = "access"
                };
                request.Content = new StringContent(JsonConvert.SerializeObject(token),
                                                        Encoding.UTF8,
                                                        "application/json");
                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // The raw response JSON is cached, not the parsed object, so the cache
                        // check above can rebuild the token with FromJson and test its expiry.
                        await SecureStorage.SetAsync("humanapi_acccesstoken", responseString);
                        // Stored after the token so the next call's user comparison has both
                        // values. Null is saved as an empty string for the same reason as in the
                        // check above.
                        await SecureStorage.SetAsync("humanapi_acccesstoken_userid", userId ?? string.Empty);
                        return HumanApiAccessToken.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetAccessToken)} {(int)response.StatusCode}");
                        // Failed responses are not cached, so the next call makes a fresh request.
                        return new HumanApiAccessToken() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetAccessToken)}", ex);
                return new HumanApiAccessToken() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// The ID token provides basic information on the account and user, but no health data. 
        /// This token is returned for a user upon successful account connection, 
        /// for parity with OIDC use cases. It can also be requested explicitly. 
        /// https://www.humanapi.co/docs/authentication/overview
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiIdToken> GetIdToken(string userId)
        {
            //https://humanapi.me/docs/authentication/how-to#get-an-access-token
            try
            {
                // Id token request: same body as the access token request but with type "id". The
                // result is not cached and is not used by any other method here.
                var request = GetBaseRequest(HttpMethod.Post, TokenUrl);
                var token = new Dictionary<string, string>
                {
                    ["client_id"] = ClientId,
                    ["client_secret"] = ClientSecret,
                    ["client_user_id"] = userId,
                    ["type"] = "id"
                };
                request.Content = new StringContent(JsonConvert.SerializeObject(token),
                                                        Encoding.UTF8,
                                                        "application/json");
                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiIdToken.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetIdToken)} {(int)response.StatusCode}");
                        return new HumanApiIdToken() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetIdToken)}", ex);
                return new HumanApiIdToken() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Returns one patient sources:
        /// https://www.humanapi.co/docs/sources#get-connected-sources
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiSourceContainer> GetSources(string userId)
        {
            //https://www.humanapi.co/docs/sources
            try
            {
                // Every data read starts this way; a token failure is copied into the result's
                // Error, and the data endpoint is not called.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiSourceContainer() { Error = accessTokenContainer.Error };
                }

                // Data endpoints are GETs that carry only the bearer token; the user is identified
                // by that token, not by anything in the URL.
                var request = GetBaseRequest(HttpMethod.Get, $"{BaseUrl}/human/sources", accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiSourceContainer.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetSources)} {(int)response.StatusCode}");
                        return new HumanApiSourceContainer() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetSources)}", ex);
                return new HumanApiSourceContainer() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Returns activity segments for patient
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiActivitySegmentContainer> GetActivitySegments(string userId)
        {
            try
            {
                // Same token gate as GetSources; the cached token means repeated calls for one
                // user make a single token request until it expires.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiActivitySegmentContainer() { Error = accessTokenContainer.Error };
                }

                // Fetches all activity segments the endpoint returns; no date range or paging is
                // sent.
                var request = GetBaseRequest(HttpMethod.Get, $"{BaseUrl}/human/activities", accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiActivitySegmentContainer.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetActivitySegments)} {(int)response.StatusCode}");
                        return new HumanApiActivitySegmentContainer() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetActivitySegments)}", ex);
                return new HumanApiActivitySegmentContainer() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Returns daily activity summaries for patient. 
        /// https://www.humanapi.co/docs/activity#get-daily-activity-summaries
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiActivitySummaryContainer> GetActivitySummaries(string userId)
        {
            //https://www.humanapi.co/docs/activity#get-daily-activity-summaries
            try
            {
                // Token gate as in the other data reads; GetDailyMinMaxAverageHeartRate calls this
                // as its last fallback.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiActivitySummaryContainer() { Error = accessTokenContainer.Error };
                }

                // No date range is sent, so the server's default range applies, not the caller's
                // day count.
                var request = GetBaseRequest(HttpMethod.Get, $"{BaseUrl}/human/activities/summaries", accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiActivitySummaryContainer.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetActivitySummaries)} {(int)response.StatusCode}");
                        return new HumanApiActivitySummaryContainer() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetActivitySummaries)}", ex);
                return new HumanApiActivitySummaryContainer() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Get heart rate readings for the specified start date to current date
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="startDate"></param>
        /// <param name="offset"></param>
        /// <returns>The heart rate readings from the given offset</returns>
        public async Task<HumanApiHeartRateReadingContainer> GetHeartRateReadings(string userId, DateTime startDate, int offset)
        {
            //https://www.humanapi.co/docs/heart-rate#get-individual-heart-rate-readings-time-series
            try
            {
                // Token gate; when called from the paging loop, every page after the first finds
                // the cached token.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiHeartRateReadingContainer() { Error = accessTokenContainer.Error };
                }

                // Dates are sent as zero-padded year-month-day strings; only the calendar date of
                // startDate is used, and its time of day is dropped.
                var start = startDate.ToString("yyyy-MM-dd");
                // End is tomorrow's date, so the range covers all of today whether the server
                // treats end_date as inclusive or exclusive.
                var end = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

                // Limit, offset and both dates go in the query string;
                // PopulateHeartRateReadingContainer advances offset by the limit to walk through
                // the pages.
                var url = $"{BaseUrl}/human/heart_rate/readings?limit={OffSetRange}"
                            + "&offset=" + offset
                            + "&start_date=" + start
                            + "&end_date=" + end;

                var request = GetBaseRequest(HttpMethod.Get, url, accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiHeartRateReadingContainer.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetHeartRateReadings)} {(int)response.StatusCode}");
                        return new HumanApiHeartRateReadingContainer() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetHeartRateReadings)}", ex);
                return new HumanApiHeartRateReadingContainer() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Returns daily heart rate summaries for patient.  
        /// https://www.humanapi.co/docs/heart-rate
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiHeartRateSummaryContainer> GetHeartRateSummaries(string userId)
        {
            //https://www.humanapi.co/docs/heart-rate
            try
            {
                // Token gate; this is the second source tried by GetDailyMinMaxAverageHeartRate.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiHeartRateSummaryContainer() { Error = accessTokenContainer.Error };
                }

                // No date range is sent, so the caller's day count does not limit these summaries.
                var request = GetBaseRequest(HttpMethod.Get, $"{BaseUrl}/human/heart_rate/summaries", accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiHeartRateSummaryContainer.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetHeartRateSummaries)} {(int)response.StatusCode}");
                        return new HumanApiHeartRateSummaryContainer() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetHeartRateSummaries)}", ex);
                return new HumanApiHeartRateSummaryContainer() { Error = new HumanApiError() { StatusCode = -1, Message = ex.Message } };
            }
        }

        /// <summary>
        /// Returns latest blood pressure reading for patient
        /// https://www.humanapi.co/docs/vitals#get-latest-blood-pressure
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<HumanApiBloodPressure> GetLatestBloodPressureReading(string userId)
        {
            //https://www.humanapi.co/docs/vitals#get-latest-blood-pressure
            try
            {
                // Token gate as in the other data reads.
                var accessTokenContainer = await GetAccessToken(userId);
                if (accessTokenContainer.Error != null)
                {
                    return new HumanApiBloodPressure() { Error = accessTokenContainer.Error };
                }

                // Returns a single latest reading object, not a list.
                var request = GetBaseRequest(HttpMethod.Get, $"{BaseUrl}/human/blood_pressure", accessTokenContainer.AccessToken);

                using (var client = GetHttpClient())
                {
                    var response = await client.SendAsync(request);

                    var responseString = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        return HumanApiBloodPressure.FromJson(responseString);
                    }
                    else
                    {
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetLatestBloodPressureReading)} {(int)response.StatusCode}");
                        return new HumanApiBloodPressure() { Error = HumanApiError.FromJson(responseString) };
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(GetLatestBloodPressureReading)}", ex);
                // This catch sets only StatusCode -1 on the error; unlike the other methods, no
                // exception message is copied into it.
                return new HumanApiBloodPressure() { Error = new HumanApiError() { StatusCode = -1 } };
            }
        }
        #endregion

        /// <summary>
        /// Returns one entry per local calendar day from the first source that has data: readings
        /// since `days` days ago, then heart-rate summaries, then activity summaries. Any error
        /// along the way ends the search and returns an empty list; no exception is caught here.
        /// </summary>
        public async Task<List<MinMaxAverageHeartRateReading>> GetDailyMinMaxAverageHeartRate(string userId, int days)
        {
            var minMaxAverageHeartRates = new List<MinMaxAverageHeartRateReading>();

            // Checked before any data request so a token failure returns an empty list at once;
            // later calls reuse the token from the cache.
            var accessTokenContainer = await GetAccessToken(userId);
            if (accessTokenContainer.Error != null)
            {
                return minMaxAverageHeartRates;
            }
            // Counts back from midnight today; for example days = 7 gives a start seven days
            // before today, and days = 0 gives today.
            var startDate = DateTime.Today.AddDays(-days);

            //https://www.humanapi.co/docs/heart-rate#get-individual-heart-rate-readings-time-series
            var heartRateReadingContainer = new HumanApiHeartRateReadingContainer();
            // Paging starts at offset 0, and every page is appended to this container's Readings
            // list.
            await PopulateHeartRateReadingContainer(heartRateReadingContainer, userId, startDate, 0);

            // An error on any page, including a later one, sets Error, so readings already
            // collected are discarded and the empty list is returned.
            if (heartRateReadingContainer.Error != null)
            {
                return minMaxAverageHeartRates;
            }

            // The summary endpoints are called only when the readings request succeeded but
            // returned no readings.
            if (heartRateReadingContainer.Readings.Count > 0)
            {
                minMaxAverageHeartRates = GetMinMaxAverageFromHeartRateReadings(heartRateReadingContainer.Readings);
                return minMaxAverageHeartRates;
            }

            // Summaries are fetched without a date range, so they may cover days outside the
            // requested window.
            var heartRateSummaryContainer = await GetHeartRateSummaries(userId);
            if (heartRateSummaryContainer.Error != null)
            {
                return minMaxAverageHeartRates;
            }
            if (heartRateSummaryContainer.Summaries.Count > 0)
            {
                minMaxAverageHeartRates = GetMinMaxAverageFromHeartRateSummaries(heartRateSummaryContainer.Summaries);
                return minMaxAverageHeartRates;
            }

            // Last fallback; reached only when both readings and heart-rate summaries are empty.
            var activitySummaryContainer = await GetActivitySummaries(userId);

            if (activitySummaryContainer.Error != null)
            {
                return minMaxAverageHeartRates;
            }
            if (activitySummaryContainer.Summaries.Count > 0)
            {
                minMaxAverageHeartRates = GetMinMaxAverageFromActivitySummaries(activitySummaryContainer.Summaries);
                Data.Utils.LOGS(minMaxAverageHeartRates);
                return minMaxAverageHeartRates;
            }

            // Reached when all three sources succeed but return nothing.
            return minMaxAverageHeartRates;
        }

        /// <summary>
        /// Fetches one page and, if it is full, calls itself with the next offset. Results and any
        /// error accumulate in the caller's container instead of being returned.
        /// </summary>
        private async Task PopulateHeartRateReadingContainer(HumanApiHeartRateReadingContainer heartRateReadingContainer, string userId, DateTime startDate, int offset)
        {
            var container = await GetHeartRateReadings(userId, startDate, offset);
            if (container.Error != null)
            {
                // Only the error is copied; readings added by earlier pages stay in the container.
                heartRateReadingContainer.Error = container.Error;
                return;
            }

            if (container.Readings.Count > 0)
            {
                heartRateReadingContainer.Readings.AddRange(container.Readings);
                // For example, 1200 readings arrive as pages of 500, 500 and 200, and the
                // 200-reading page ends the recursion. With exactly 1000, a third request returns
                // none, and the Count check above stops it.
                if (container.Readings.Count == OffSetRange)
                {
                    offset += OffSetRange;
                    await PopulateHeartRateReadingContainer(heartRateReadingContainer, userId, startDate, offset);
                }
            }
        }

        /// <summary>
        /// Groups activity summaries by local calendar day. Each of min, max and average is the
        /// mean of that day's per-summary values, so with two summaries whose minimums are 50 and
        /// 60, the day's min is 55.
        /// </summary>
        private List<MinMaxAverageHeartRateReading> GetMinMaxAverageFromActivitySummaries(List<HumanApiActivitySummary> summaries)
        {
            var minMax = new List<MinMaxAverageHeartRateReading>();
            summaries
                .GroupBy(r => r.Date.LocalDateTime.Date)
                .ForEach(g =>
                {
                    var date = g.Key;
                    // The selectors return nullable values, so LINQ Average skips nulls and
                    // returns null only when all are null. GetValueOrDefault below turns that case
                    // into 0.
                    var min = g.ToList().Average(r => r.SourceData.MinHeartRateInBeatsPerMinute);
                    var max = g.ToList().Average(r => r.SourceData.MaxHeartRateInBeatsPerMinute);
                    var average = g.ToList().Average(r => r.SourceData.AverageHeartRateInBeatsPerMinute);
                    minMax.Add(new MinMaxAverageHeartRateReading(date, min.GetValueOrDefault(), max.GetValueOrDefault(), average.GetValueOrDefault()));
                });

            return minMax;
        }
        /// <summary>
        /// Builds one entry per summary from its heart-rate zones, without grouping, so two
        /// summaries on the same day give two entries.
        /// </summary>
        private List<MinMaxAverageHeartRateReading> GetMinMaxAverageFromHeartRateSummaries(List<HumanApiHeartRateSummary> summaries)
        {
            var minMax = new List<MinMaxAverageHeartRateReading>();
            summaries.ForEach(s =>
            {
                var date = s.Date.LocalDateTime.Date;
                // A summary with no zones adds no entry.
                if (!s.Zones.Any())
                {
                    return;
                }
                // Day min is the lowest zone lower bound and day max is the highest zone upper
                // bound.
                var min = s.Zones.Min(z => z.Min);
                var max = s.Zones.Max(z => z.Max);
                // Average is the mean of the zone midpoints, not a reading average. For example,
                // zones 50–100 and 100–150 have midpoints 75 and 125, so the average is 100.
                // Dividing by 2.0 keeps fractional midpoints.
                var average = s.Zones.Average(z => (z.Min + z.Max) / 2.0);

                minMax.Add(new MinMaxAverageHeartRateReading(date, min, max, average));
            });

            return minMax;
        }

        /// <summary>
        /// Groups raw readings by the local calendar date of their timestamp and takes each day's
        /// minimum, maximum and mean value. For example, 60, 80 and 100 on one day give min 60, max
        /// 100 and average 80.
        /// </summary>
        private List<MinMaxAverageHeartRateReading> GetMinMaxAverageFromHeartRateReadings(List<HumanApiHeartRateReading> readings)
        {
            var minMax = new List<MinMaxAverageHeartRateReading>();
            readings
                .GroupBy(r => r.Timestamp.LocalDateTime.Date)
                .ForEach(g =>
                {
                    var date = g.Key;
                    var min = g.ToList().Min(r => r.Value);
                    var max = g.ToList().Max(r => r.Value);
                    var average = g.ToList().Average(r => r.Value);
                    minMax.Add(new MinMaxAverageHeartRateReading(date, min, max, average));
                });

            return minMax;
        }
    }
}
