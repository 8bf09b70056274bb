/*
 * Connects a remote user by asking the impersonation service for a token for the given alternate
 * credentials. If that lookup answers 400 and creation is allowed, it first gets an application
 * token, then creates the user, then asks for the token again. The spinner and message callbacks
 * travel in the load and are handed to the impersonation service on each lookup. The load's
 * UserCredentialsDto is shared state: CreateUser gives it a new Id for the create request and
 * resets the Id to Guid.Empty before the follow-up lookup.
 */
using Pelvomex.Shared.Models.Request;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Pelvomex.Impersonation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.Pelvomex.QuickConnect.QuickConnectService))]

namespace ZalriNor.Services.Pelvomex.QuickConnect
{
    /// <summary>
    /// Holds the inherited UI callbacks plus the credentials to look up and the attributes to
    /// attach if a user has to be created.
    /// </summary>
    public class QuickConnectServiceLoad : BaseServiceLoad
    {
        public UserCredentialsDto UserCredentialsDto;
        /// <summary>
        /// When true, a 400 from the first token lookup leads to CreateUser instead of being
        /// returned to the caller.
        /// </summary>
        public bool ShouldCreateNewUser = true;
        /// <summary>
        /// Sent as a name-to-value dictionary in CreateUser, so names must be unique or
        /// ToDictionary throws.
        /// </summary>
        public List<UserAttribute> NewUserAttributes = new List<UserAttribute>();

        /// <summary>
        /// Returns a preset for connecting remote user.
        /// </summary>
        public static QuickConnectServiceLoad GetDefaultQuickConnectServiceLoad(
            Action<string> showSpinner = null, Action hideSpinner = null, Action<string> displayMessage = null,
            bool shouldCreateNewPatient = true, List<UserAttribute> additionalUserAttributes = null,
            UserCredentialsDto userCredentialsDto = null)
        {
            // The shouldCreateNewPatient argument sets ShouldCreateNewUser, and the attribute list
            // always starts with user_type set to REMOTE.
            var load = new QuickConnectServiceLoad
            {
                ShowSpinner = showSpinner,
                HideSpinner = hideSpinner,
                DisplayMessage = displayMessage,
                UserCredentialsDto = userCredentialsDto,
                ShouldCreateNewUser = shouldCreateNewPatient,
                NewUserAttributes = new List<UserAttribute>
                        {
                            new UserAttribute("user_type", UserType.REMOTE.ToString())
                        }
            };
            // Extra attributes are appended after user_type. An extra entry named user_type would
            // duplicate that key when CreateUser builds its dictionary.
            if (additionalUserAttributes != null && additionalUserAttributes.Count != 0)
            {
                load.NewUserAttributes.AddRange(additionalUserAttributes);
            }

            return load;
        }
    }

    public class QuickConnectService : IQuickConnectService
    {
        /// <summary>
        /// Returns the impersonation response on 200, and on 400 when creation is off. On 400 with
        /// creation on it returns CreateUser's result, and any other code becomes a new response
        /// with code -1.
        /// </summary>
        public async Task<ServerResponse> GetOrCreateUser(QuickConnectServiceLoad load)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(GetOrCreateUser)}");

            var impersonationService = DependencyService.Get<IImpersonationService>();
            var getImpersonationTokenLoad = new GetImpersonationTokenWithAlternateCredentialsLoad
            {
                ShowSpinner = load.ShowSpinner,
                HideSpinner = load.HideSpinner,
                DisplayMessage = load.DisplayMessage,
                UserCredentialsDto = load.UserCredentialsDto
            };

            var impersonationTokenResponse = await impersonationService.GetImpersonationTokenWithAlternateCredentials(getImpersonationTokenLoad);

            switch (impersonationTokenResponse.Code)
            {
                case 200:
                    // First throws if the token has no Name claim, so a 200 without that claim
                    // ends in an exception rather than a returned response.
                    var claims = ApplicationHelpers.GetClaims(impersonationTokenResponse.UserToken);
                    var name = claims.First(c => c.Name == System.Security.Claims.ClaimTypes.Name).Value;
                    Utils.LOG($"{GetType().Name} {name}");
                    Utils.PrettyPrint(claims);
                    load.HideSpinner?.Invoke();
                    return impersonationTokenResponse;
                // A 400 from the lookup is treated as "no such user", which is the only case that
                // can lead to creating one.
                case 400:
                    if (load.ShouldCreateNewUser)
                    {
                        return await CreateUser(load);
                    }

                    load.HideSpinner?.Invoke();
                    return impersonationTokenResponse;
                default:
                    load.DisplayMessage?.Invoke("Request failed");
                    // The spinner is hidden on this path too.
                    load.HideSpinner?.Invoke();
                    return new ServerResponse(-1);
            }
        }

        /// <summary>
        /// Public, so it can also be called without a prior lookup. It still needs
        /// load.UserCredentialsDto to be non-null, because its Id is written before the request.
        /// </summary>
        public async Task<ServerResponse> CreateUser(QuickConnectServiceLoad load)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(CreateUser)}");
            load.ShowSpinner?.Invoke("Creating patient...");

            var appTokenResponse = await GetAppToken(load);
            if (appTokenResponse.Code != 200)
            {
                // GetAppToken has already shown the error and hidden the spinner, so the response
                // is passed straight back.
                return appTokenResponse;
            }

            // The credential gets a fresh Id for the create request, while UserId below is a
            // separate fresh Guid, so the two values differ.
            load.UserCredentialsDto.Id = Guid.NewGuid();
            var createUserResponse = await PelvomexService.LoginCalls.CreateUserWithAlternateCredentials(
                new CreateUserWithAlternateCredentialsRequest
                {
                    UserId = Guid.NewGuid(),
                    AlternateCredential = load.UserCredentialsDto,
                    Attributes = load.NewUserAttributes.ToDictionary(att => att.Name, att => att.Value)
                },
                appTokenResponse.AppToken);

            EventLogger.LogEvent(
                $"{GetType().Name}.{nameof(CreateUser)} PelvomexService.LoginCalls.CreateUserWithAlternateCredentials {createUserResponse.Code}");

            if (createUserResponse.Code == 200)
            {
                // Clears the Id set above, so the credential sent to the second lookup carries
                // Guid.Empty and not the generated value.
                load.UserCredentialsDto.Id = Guid.Empty;
                // A failure of this second lookup comes back as code -1 with no message from this
                // class.
                return await GetImpersonationToken(load);
            }

            EventLogger.LogError(
                $"{GetType().Name}.{nameof(CreateUser)} PelvomexService.LoginCalls.CreateUserWithAlternateCredentials", createUserResponse);
            // The message includes the server code, for example "code: 409", when the create call
            // returns 409.
            load.DisplayMessage?.Invoke($"Could not create user.\ncode: {createUserResponse.Code}");
            load.HideSpinner?.Invoke();
            return createUserResponse;
        }

        /// <summary>
        /// Unlike GetOrCreateUser, this lookup neither reads claims nor hides the spinner itself.
        /// Every code but 200 collapses to -1, so a second 400 can never loop back into CreateUser.
        /// </summary>
        private async Task<ServerResponse> GetImpersonationToken(QuickConnectServiceLoad load)
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(GetImpersonationToken)}");

            var impersonationService = DependencyService.Get<IImpersonationService>();
            var getImpersonationTokenLoad = new GetImpersonationTokenWithAlternateCredentialsLoad
            {
                ShowSpinner = load.ShowSpinner,
                HideSpinner = load.HideSpinner,
                DisplayMessage = load.DisplayMessage,
                UserCredentialsDto = load.UserCredentialsDto
            };

            var impersonationTokenResponse = await impersonationService.GetImpersonationTokenWithAlternateCredentials(getImpersonationTokenLoad);

            switch (impersonationTokenResponse.Code)
            {
                case 200:
                    return impersonationTokenResponse;
                default:
                    return new ServerResponse(-1);
            }
        }

        /// <summary>
        /// Returns the token service's response unchanged. On a non-200 code it also logs, shows
        /// the code and hides the spinner, so callers only need to return it.
        /// </summary>
        private async Task<ServerResponse> GetAppToken(QuickConnectServiceLoad load)
        {
            var appTokenResponse = await ApplicationTokenService.GetApplicationToken();
            if (appTokenResponse.Code != 200)
            {
                EventLogger.LogError(
                    $"{GetType().Name}.{nameof(GetAppToken)} {nameof(ApplicationTokenService)}.{nameof(ApplicationTokenService.GetApplicationToken)}", appTokenResponse);
                load.DisplayMessage?.Invoke($"Error retrieving application token.\ncode: {appTokenResponse.Code}");
                load.HideSpinner?.Invoke();
            }

            return appTokenResponse;
        }
    }
}
