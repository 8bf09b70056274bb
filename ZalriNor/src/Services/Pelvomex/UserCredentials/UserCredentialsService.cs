/*
 * Reads, creates and deletes the current user's alternate credentials through HTTP calls on the
 * user-credentials route. Overloads without a token first fetch the user token, return that
 * response as is when its code is not 200, and otherwise delegate to the token-taking overload.
 * Get lists all credentials and keeps the first JSON entry whose "$type" names one of the
 * requested types, while Create writes that "$type" through Newtonsoft's TypeNameHandling.Auto.
 * Every public method catches exceptions, tracks them, and returns a ServerResponse built from the
 * exception instead of throwing.
 */
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Models.Other;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.Pelvomex.UserCredentials.UserCredentialsService))]

namespace ZalriNor.Services.Pelvomex.UserCredentials
{
    public class UserCredentialsService : IUserCredentialsService
    {
		/// <summary>
		/// The generic response carries only the status code on failure, and the credential on
		/// success.
		/// </summary>
		public async Task<ServerResponse<UserCredentialsDto, int>> Get(Type[] userCredentialsDtos)
		{
			try
			{
				var userCredentialsResponse = await UserTokenService.GetUserToken();
				if (userCredentialsResponse.Code != 200)
				{
					return new ServerResponse<UserCredentialsDto, int>(userCredentialsResponse.Code);
				}

				return await Get(userCredentialsDtos, userCredentialsResponse.UserToken);
			}
			catch (Exception e)
			{
				EventLogger.TrackError(GetType().Name + " Get", e);
				// The exception is first wrapped in a plain ServerResponse only to derive its
				// code, which is then copied into the generic response.
				return new ServerResponse<UserCredentialsDto, int>(new ServerResponse(e).Code);
			}
		}

		/// <summary>
		/// Walks the response array in order, skipping elements that are not objects, and returns
		/// the first entry whose type matches. The result follows the server's order, not the order
		/// of userCredentialsDtos. JArray.Parse throws if the body is not a JSON array, and the
		/// caller's catch handles that.
		/// </summary>
		private static UserCredentialsDto FindCredential(string responseString, Type[] userCredentialsDtos)
		{
			foreach (var item in JArray.Parse(responseString).OfType<JObject>())
			{
				var typeName = (string)item["$type"];
				// Accepts either "FullName, AssemblyName" or the full assembly-qualified name. For
				// a type Foo.Bar in assembly Baz, "$type": "Foo.Bar, Baz" matches. Null entries in
				// the array are skipped.
				var type = Array.Find(userCredentialsDtos, dto => dto != null &&
					(typeName == $"{dto.FullName}, {dto.Assembly.GetName().Name}" || typeName == dto.AssemblyQualifiedName));
				// Requested types that do not derive from UserCredentialsDto are ignored even if
				// their name matches.
				if (type != null && typeof(UserCredentialsDto).IsAssignableFrom(type))
				{
					return (UserCredentialsDto)item.ToObject(type);
				}
			}

			// A successful listing with no matching entry is passed on by the caller as a null
			// credential, not as an error code.
			return null;
		}

		public async Task<ServerResponse<UserCredentialsDto, int>> Get(Type[] userCredentialsDtos, Models.Other.PelvomexToken userToken)
		{
			try
			{
				var getAllResponse = await GetAll(userToken);
				if (getAllResponse.Code != 200)
				{
					return new ServerResponse<UserCredentialsDto, int>(getAllResponse.Code);
				}

				var credential = FindCredential(getAllResponse.ResponseString, userCredentialsDtos);
				return new ServerResponse<UserCredentialsDto, int>(credential);
			}
			catch (Exception e)
			{
				EventLogger.TrackError(GetType().Name + " Get", e);
				return new ServerResponse<UserCredentialsDto, int>(new ServerResponse(e).Code);
			}
		}

		/// <summary>
		/// Sends a GET with the token's access token and keeps both the HTTP response and its body.
		/// The client is disposed after each call.
		/// </summary>
		public async Task<ServerResponse> GetAll(Models.Other.PelvomexToken userToken)
        {
            try
            {
                var request = PelvomexService.GetBaseRequest(System.Net.Http.HttpMethod.Get, ServiceConstants.Route.USER_CREDENTIALS, userToken.accessToken);
                using (var client = await PelvomexService.GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();
                    return new ServerResponse(response, responseString);
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + ".GetAll", e);
                return new ServerResponse(e);
            }
        }

        /// <summary>
        /// Token-less overload: a failed token lookup is returned directly as the result.
        /// </summary>
        public async Task<ServerResponse> GetAll()
        {
            try
            {
                var userToken = await UserTokenService.GetUserToken();
                if (userToken.Code != 200)
                {
                    return userToken;
                }

                return await GetAll(userToken.UserToken);
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + " GetAll", e);
                return new ServerResponse(e);
            }
        }

        public async Task<ServerResponse> Create(UserCredentialsDto userCredentialsDto)
        {
            try
            {
                var userToken = await UserTokenService.GetUserToken();
                if (userToken.Code != 200)
                {
                    return userToken;
                }

                return await Create(userCredentialsDto, userToken.UserToken);
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + " Create", e);
                return new ServerResponse(e);
            }
        }

        /// <summary>
        /// Posts the serialized credential and returns the response with its body attached in
        /// ResponseString.
        /// </summary>
        public async Task<ServerResponse> Create(UserCredentialsDto userCredentialsDto, Models.Other.PelvomexToken userToken)
        {
            try
            {
                // Declaring the type as UserCredentialsDto makes Auto emit "$type" only when the
                // runtime type is a subclass, which is the field FindCredential later matches on.
                var body = JsonConvert.SerializeObject(userCredentialsDto,
                    typeof(UserCredentialsDto),
                    new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto
                    });
                var request = PelvomexService.GetBaseRequest(System.Net.Http.HttpMethod.Post, ServiceConstants.Route.USER_CREDENTIALS, userToken.accessToken, body);
                using (var client = await PelvomexService.GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();

                    return new ServerResponse(response)
                    {
                        ResponseString = responseString
                    };
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + " Create", e);
                return new ServerResponse(e);
            }
        }

        /// <summary>
        /// Has no token-taking overload. A null userCredentialsDto throws when its Id is read, and
        /// the catch turns that into an error response.
        /// </summary>
        public async Task<ServerResponse> Delete(UserCredentialsDto userCredentialsDto)
        {
            try
            {
                var userToken = await UserTokenService.GetUserToken();
                if (userToken.Code != 200)
                {
                    return userToken;
                }

                // The credential's Id is appended to the path, so the server identifies the record
                // by Id alone.
                var request = PelvomexService.GetBaseRequest(System.Net.Http.HttpMethod.Delete, $"UserCredentials/{userCredentialsDto.Id}", userToken.UserToken.accessToken);
                using (var client = await PelvomexService.GetHttpClient())
                {
                    var response = await client.SendAsync(request);
                    var responseString = await response.Content.ReadAsStringAsync();

                    return new ServerResponse(response)
                    {
                        ResponseString = responseString
                    };
                }
            }
            catch (Exception e)
            {
                EventLogger.TrackError(GetType().Name + " Delete", e);
                return new ServerResponse(e);
            }
        }
    }
}
