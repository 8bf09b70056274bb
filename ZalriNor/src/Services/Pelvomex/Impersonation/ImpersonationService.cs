/*
 * Requests patient impersonation tokens from the server in three ways: by patient info using a
 * user token the caller supplies, by an alternate credential using the application token, and by
 * PIN using a user token that is fetched when the load has none. The load classes carry the inputs
 * along with the spinner and message callbacks that the methods call as they go. Each method
 * builds a POST with PelvomexService.GetBaseRequest, sends it on the client from GetHttpClient,
 * and maps the status code to its result. The PIN and patient-info paths return either a
 * PelvomexToken or a PatientImpersonationErrors value. The alternate-credential path returns a
 * plain ServerResponse that carries the code and the user token. The assembly attribute registers
 * the service with Xamarin.Forms DependencyService, and QuickConnectService looks it up there.
 */
using ZalriNor.Models.Other;
using Pelvomex.Shared.Models.Response.Token;
using Newtonsoft.Json;
using System;
using System.Net.Http.Headers;
using System.Text;
using System.Collections.Generic;
using Pelvomex.Shared.Models.Response;
using System.Threading.Tasks;
using System.Net.Http;
using ZalriNor.Models;
using ZalriNor.Services.Pelvomex.UserCredentials;
using Pelvomex.Shared.Models.Request;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.UserCredential;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.Pelvomex.Impersonation.ImpersonationService))]

namespace ZalriNor.Services.Pelvomex.Impersonation
{
	/// <summary>
	/// Input for the PIN flow; UserToken may start null, and GetImpersonationTokenWithPin then
	/// fills it in before sending.
	/// </summary>
	public class GetImpersonationTokenWithPinLoad : BaseServiceLoad
	{
		/// <summary>
		/// Sent as the "pin" value in the JSON body, not as part of the route.
		/// </summary>
		public string PatientId;
		/// <summary>
		/// Authorizes the PIN request and is read through accessToken, so it must be set by the
		/// time RequestImpersonationToken runs.
		/// </summary>
		public PelvomexToken UserToken;
	}

	/// <summary>
	/// QuickConnectService builds one of these from its own load, copying the three callbacks and
	/// the credential.
	/// </summary>
	public class GetImpersonationTokenWithAlternateCredentialsLoad : BaseServiceLoad
	{
		/// <summary>
		/// Wrapped in AlternateUserTokenRequest before serializing, so a subclass instance is sent
		/// with its type name.
		/// </summary>
		public UserCredentialsDto UserCredentialsDto;
	}

	public class ImpersonationService : IImpersonationService
    {
        /// <summary>
        /// Any server error comes back as its PatientImpersonationErrors value, and an exception
        /// becomes Unspecified; only the access token is kept from the result.
        /// </summary>
        public async Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> GetUserTokenWithPatientInfo(
            ImpersonationByPatientInfoRequest getUserTokenWithPatientInfoRequest, PelvomexToken userToken)
        {
            try
            {
                // The caller's token authorizes this call; a null userToken throws here and ends
                // in the catch as Unspecified.
                var request = PelvomexService.GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.USER_TOKEN_PATIENT_INFO, userToken.accessToken);

                var json = PelvomexService.SerializeObject(getUserTokenWithPatientInfoRequest);
                // The body is sent as UTF-8 JSON.
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
                // The HttpClient is not disposed here, unlike in UserCredentialsService.
                var response =
                    await PelvomexService.DigestServerResponse<JwtTokenResponse, PatientImpersonationErrors>(
                        await (await PelvomexService.GetHttpClient()).SendAsync(request),
                        $"{nameof(GetUserTokenWithPatientInfo)}");

                // A null Error means success; a null Result at that point would throw into the
                // catch and come back as Unspecified.
                if (response.Error == null)
                {
                    var pelvomexToken = new PelvomexToken
                    {
                        accessToken = response.Result.AccessToken
                    };
                    return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(pelvomexToken);
                }

                // Error is nullable here, and Value is read only after the null check above.
                return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(response.Error.Value);
            }
            catch (Exception e)
            {
                // Logged under the class and method name, for example
                // "ImpersonationService.GetUserTokenWithPatientInfo".
                EventLogger.TrackError(GetType().Name + "." + nameof(GetUserTokenWithPatientInfo), e);
                return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified);
            }

        }

		/// <summary>
		/// Looks up the user's token by credential, authorized with the application token; the
		/// spinner is hidden on every path before return.
		/// </summary>
		public async Task<ServerResponse> GetImpersonationTokenWithAlternateCredentials(GetImpersonationTokenWithAlternateCredentialsLoad load)
		{
			try
			{
				// The spinner goes up before the app-token call, so it covers both network
				// requests.
				load.ShowSpinner?.Invoke("Checking patient...");
				var appTokenResponse = await ApplicationTokenService.GetApplicationToken();
                // A failed token response is returned unchanged, so a 500 from the token service
                // reaches GetOrCreateUser as 500 and falls into its default branch.
                if (appTokenResponse.Code != 200)
                {
                    load.HideSpinner?.Invoke();
                    return appTokenResponse;
                }
                // Uses TypeNameHandling.Auto like Create, so the server receives the concrete
                // credential type through "$type".
                var body = JsonConvert.SerializeObject(new AlternateUserTokenRequest
                {
                    UserCredential = load.UserCredentialsDto
                },
                new JsonSerializerSettings
                {
                    TypeNameHandling = TypeNameHandling.Auto
                });
                // Unlike the other two requests, the body here is handed to GetBaseRequest instead
                // of being set as Content.
                var request = PelvomexService.GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.IMPERSONATION_TOKEN_ALT_CREDENTIALS, appTokenResponse.AppToken.accessToken, body);
                var response = await (await PelvomexService.GetHttpClient()).SendAsync(request);
                var responseString = await response.Content.ReadAsStringAsync();
                var responseCode = (int)response.StatusCode;
                // The spinner is hidden before the status is checked, so both switch branches
                // return with it already hidden.
                load.HideSpinner?.Invoke();

                switch (responseCode)
                {
                    case 200:
                        // A malformed body throws here and is returned through the catch as an
                        // exception response.
                        var userToken = PelvomexToken.FromJson(responseString);
                        // Copies the app-token response and then overwrites its code, response and
                        // body, so the app token stays available to the caller alongside the user
                        // token.
                        return new ServerResponse(appTokenResponse)
                        {
                            Code = (int)response.StatusCode,
                            Response = response,
                            ResponseString = responseString,
                            UserToken = userToken
                        };
                    // No UserToken is set on this path, and the server's code, such as 400, is
                    // kept, so GetOrCreateUser can decide to create the user.
                    default:
                        EventLogger.LogError($"{GetType().Name}.{nameof(GetImpersonationTokenWithAlternateCredentials)} {responseCode}",
                            new ServerResponse(response, responseString));
                        return new ServerResponse(appTokenResponse)
                        {
                            Code = (int)response.StatusCode,
                            Response = response,
                            ResponseString = responseString
                        };
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + "." + nameof(GetImpersonationTokenWithAlternateCredentials), e);
                // A message is shown only when an exception occurs; non-200 codes return without
                // one.
                load.DisplayMessage?.Invoke("Could not get impersonation token.");
                load.HideSpinner?.Invoke();
                return new ServerResponse(e);
            }
        }

		/// <summary>
		/// When no user token is given, the signed-in user's token is fetched and stored on the
		/// load, so the load can be reused later with that token.
		/// </summary>
		public async Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> GetImpersonationTokenWithPin(GetImpersonationTokenWithPinLoad load)
        {
            // Only null is checked, so a token already on the load is used as it is.
            if (load.UserToken == null)
            {
                // The spinner is only shown when a token has to be fetched; with a token already
                // on the load, RequestImpersonationToken still hides it.
                load.ShowSpinner?.Invoke("Checking patient...");
                var tokenResponse = await UserTokenService.GetUserToken();
                if (tokenResponse.Code == 200)
                {
                    // Stored on the caller's load object, which the request below reads.
                    load.UserToken = tokenResponse.UserToken;
                    return await RequestImpersonationToken(load);
                }
                EventLogger.LogError(
                    $"{GetType().Name}.{nameof(GetImpersonationTokenWithPin)} {nameof(UserTokenService)}.{nameof(UserTokenService.GetUserToken)} {tokenResponse.Code}",
                    tokenResponse);
                load.HideSpinner?.Invoke();
                load.DisplayMessage?.Invoke($"Could not get user token.\ncode: {tokenResponse.Code}");
                // The token service's code appears only in the message and the log; the result
                // itself is just Unspecified.
                return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified);
            }

            // With a token already present, no spinner is shown on this path.
            return await RequestImpersonationToken(load);
        }

        private async Task<ServerResponse<PelvomexToken, PatientImpersonationErrors>> RequestImpersonationToken(GetImpersonationTokenWithPinLoad load)
        {
            try
			{
                // PatientId is sent as the "pin" value.
                var request = PelvomexService.GetBaseRequest(HttpMethod.Post, ServiceConstants.Route.IMPERSONATION_TOKEN, load.UserToken.accessToken);
                // Serializes to {"pin": PatientId}; a null PatientId is sent as a JSON null.
                var requestBody = new Dictionary<string, string>
                {
                    {"pin", load.PatientId}
                };

                request.Content = new StringContent(JsonConvert.SerializeObject(requestBody), Encoding.UTF8, "application/json");
                var response = await (await PelvomexService.GetHttpClient()).SendAsync(request);
                var responseString = await response.Content.ReadAsStringAsync();
                var responseCode = (int)response.StatusCode;
                // The spinner is hidden before parsing, so the catch hides it again only on
                // failures that happen earlier or during parsing.
                load.HideSpinner?.Invoke();

                // Every status code is logged as an event before any branch is taken.
                EventLogger.LogEvent($"{GetType().Name}.{nameof(RequestImpersonationToken)} {responseCode}");

                switch (responseCode)
                {
                    case 200:
                        var userToken = PelvomexToken.FromJson(responseString);
                        return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(userToken);
                    case 400:
                        // Expects a body carrying an Error string; any other 400 body is handled
                        // by the TryParse check or the catch.
                        var errorDetails = JsonConvert.DeserializeObject<ErrorDetail>(responseString);
                        // A 400 whose error string is not a known enum name still falls through to
                        // Unspecified below.
                        if (Enum.TryParse(errorDetails.Error, out PatientImpersonationErrors errorType))
                        {
                            // The log entry includes the parsed enum name, for example "... 400
                            // UserNotAuthorizedToImpersonate".
                            EventLogger.LogError($"{GetType().Name}.{nameof(RequestImpersonationToken)} {responseCode} {errorType}",
                                new ServerResponse(response, responseString));
                            // Only Unspecified and UserNotAuthorizedToImpersonate show a message; any other parsed error
                            // is returned without one, so the caller has to report it.
                            switch(errorType)
							{
                                case PatientImpersonationErrors.Unspecified:
                                    load.DisplayMessage?.Invoke("Unknown error");
                                    break;
                                case PatientImpersonationErrors.UserNotAuthorizedToImpersonate:
                                    load.DisplayMessage?.Invoke("You do not have access to this page");
                                    break;
                            }
                                
                            // Any parsed value is returned, including Unspecified, so callers can
                            // switch on it.
                            return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(errorType);
                        }

                        EventLogger.LogError($"{GetType().Name}.{nameof(RequestImpersonationToken)} {responseCode}",
                            new ServerResponse(response, responseString));
                        load.DisplayMessage?.Invoke($"Unknown error");
                        return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified);
                    // Any other status, such as 500, shows "Could not get impersonation
                    // token.\ncode: 500" and maps to Unspecified.
                    default:
                        EventLogger.LogError($"{GetType().Name}.{nameof(RequestImpersonationToken)} {responseCode}",
                            new ServerResponse(response, responseString));
                        load.DisplayMessage?.Invoke($"Could not get impersonation token.\ncode: {responseCode}");
                        return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified);
                }
            }
            catch (Exception e)
            {
                // This also catches a null ErrorDetail or a malformed token body, both of which
                // end up as Unspecified.
                EventLogger.TrackError(GetType().Name + "." + nameof(RequestImpersonationToken), e);
                load.HideSpinner?.Invoke();
                load.DisplayMessage?.Invoke("Could not get impersonation token.");
                return new ServerResponse<PelvomexToken, PatientImpersonationErrors>(PatientImpersonationErrors.Unspecified);
            }
        }
    }
}
