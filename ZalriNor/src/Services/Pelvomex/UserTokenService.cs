/*
 * Gets a user token and hands it back inside a ServerResponse. A token cached in SecureStorage
 * under "pelvomex_user_token" is used while it is unexpired. Otherwise a new one is requested, and
 * only a response with code 200 is cached. The request needs an application token first, then goes
 * through either an IdentityServerLoginHelper or PelvomexService. Reset clears the cache, so the
 * next call has to make a new request.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Login;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Services.Pelvomex
{
    public static class UserTokenService
    {
        public async static Task<ServerResponse> GetUserToken()
        {
            // Uses the credentials of the signed-in user, User.SI.
            return await GetUserToken(User.SI.Email, User.SI.Pass);
        }

        public async static void GetUserToken(string email, string pass, Action<ServerResponse> callback)
        {
            ServerResponse response;
            try
            {
                response = await GetUserToken(email, pass);
            }
            catch (Exception)
            {
                // Any exception becomes code -1, so the callback is still invoked once.
                response = new ServerResponse(-1);
            }
            callback(response);
        }

        public async static Task<ServerResponse> GetUserToken(string email, string pass)
        {
            String tokenStringInStorage = await SecureStorage.GetAsync("pelvomex_user_token");

            if (tokenStringInStorage != null)
            {
                // A cached token is returned inside the application token response, whose code is
                // passed on unchecked.
                ServerResponse appTokenResponse = await ApplicationTokenService.GetApplicationToken();
                PelvomexToken tokenInStorage;
                tokenInStorage = PelvomexToken.FromJson(tokenStringInStorage);
                if (tokenInStorage.IsExpired())
                {
                    // An expired token with no password to renew it logs the user out, and the
                    // expired token is still returned. With a password, control falls through to
                    // request a new token.
                    if (String.IsNullOrEmpty(pass))
                    {
                        Utils.LogOut();                           // NO -> Login -> get new Pass
                        appTokenResponse.UserToken = tokenInStorage;
                        return appTokenResponse;
                    }
                }
                else
                {
                    appTokenResponse.UserToken = tokenInStorage;
                    return appTokenResponse;
                }
            }

            ServerResponse userTokenResponse = await RequestUserToken(email, pass);

            // A failed request leaves the cached token as it was. A code-200 response whose token
            // fails IsValidUserToken is cached too.
            if(userTokenResponse.Code == 200)
                await SecureStorage.SetAsync("pelvomex_user_token", userTokenResponse.UserToken.ToJson());

            return userTokenResponse;
        }

        private static async Task<ServerResponse> RequestUserToken(string email, string pass)
        {
            // Records the endpoint that the request will use.
            EventLogger.LogEvent($"UserTokenService.RequestUserToken { await PelvomexService.EndpointAddressProvider.GetEndPoint()}");
            ServerResponse appTokenResponse = await ApplicationTokenService.GetApplicationToken();
            // Without an application token the user login is not tried, and the failure response
            // goes back unchanged.
            if(appTokenResponse.Code != 200)
            {
                return appTokenResponse;
            }

            ILoginHelper loginHelper = DependencyService.Get<ILoginHelper>();

            if(loginHelper is IdentityServerLoginHelper)
            {
                var tokenRes = await loginHelper.Login(email, pass);
                if (tokenRes.Error != null)
                {
                    // Any login error is reduced to code -1, so the detail of the error is lost.
                    return new ServerResponse(-1);
                }
                else
                { 
                    return new ServerResponse(200) { AppToken = appTokenResponse.AppToken, UserToken = tokenRes.Result };
                }
            }
            else
            {
                ServerResponse userTokenResponse = await PelvomexService.RequestUserToken(email, pass, appTokenResponse);
                // A 400 while a user is signed in counts as a rejected account and triggers
                // InvalidUser.
                if(User.SI != null && userTokenResponse.Code == 400)
                {
                    Utils.InvalidUser();
                    return userTokenResponse;
                }
                if(userTokenResponse.Code != 200)
                {
                    return userTokenResponse;
                }
                if(userTokenResponse.UserToken.IsValidUserToken()) 
                {
                    return userTokenResponse;
                }
                else
                {
                    // A code-200 token that fails validation triggers InvalidUser only when
                    // someone is signed in.
                    if (User.SI != null)
                    {
                        Utils.InvalidUser();
                        return userTokenResponse;
                    }
                    else
                    {
                        // The token is passed on, so the sign-in's claim check can tell the user
                        // that the account is not valid.
                        return userTokenResponse;
                    }
                }
            }
        }


        public static void Reset()
        {
            // Forces the next GetUserToken call to request a new token.
            SecureStorage.Remove("pelvomex_user_token");
        }
    }
}
