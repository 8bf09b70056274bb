/*
 * Logs in through a token service and maps its HTTP status and error body onto the shared token
 * response. Only status 200 yields a token, and every other path returns an error value. For 400
 * and 500, the body is parsed for a category that decides whether the server's own code is passed
 * through or collapsed to Unspecified. The assembly attribute registers the class with Xamarin's
 * DependencyService so it can be resolved by interface.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex;
using Pelvomex.Shared.Enums;
using Pelvomex.Shared.Models.Response;
using Newtonsoft.Json;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.Login.PelvomexServiceLoginHelper))]

namespace ZalriNor.Services.Login
{
	public class PelvomexServiceLoginHelper : ILoginHelper
	{
		public async Task<string> GetEndpointAddress()
		{
			return await PelvomexService.EndpointAddressProvider.GetEndPoint();
		}

		public async Task<string> SwitchEnvironment()
		{
			return await PelvomexService.EndpointAddressProvider.Switch();
		}

		/// <summary>
		/// Virtual, so a subclass can replace the whole login call.
		/// </summary>
		public virtual async Task<ServerResponse<PelvomexToken, GetUserTokenErrors>> Login(string username, string password)
		{
			ServerResponse tokenResponse = await UserTokenService.GetUserToken(username, password);

			if (tokenResponse.Code == 200)
			{
                return new ServerResponse<PelvomexToken, GetUserTokenErrors>(tokenResponse.UserToken);
            }
			else if (tokenResponse.Code == 401 || tokenResponse.Code == 403)
			{
				EventLogger.LogError($"{GetType().Name} {nameof(UserTokenService)}.{nameof(UserTokenService.GetUserToken)} {tokenResponse.Code}");

				return new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.Unspecified);
			}
			else if (tokenResponse.Code == 400 || tokenResponse.Code == 500)
			{
				ErrorDetail errorDetail = null;

				// An unparsable body is swallowed here and leaves errorDetail null, which the next
				// check turns into Unspecified.
				try
				{
					errorDetail = JsonConvert.DeserializeObject<ErrorDetail>(tokenResponse.ResponseString);
				}
				catch (Exception)
				{

				}

				if (errorDetail == null)
				{
					EventLogger.LogError(this.GetType().Name + " Login", tokenResponse); // generic error

					return new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.Unspecified);
				}

				switch (errorDetail.Category)
				{
					case ErrorCategory.ServerError:
						EventLogger.LogError(this.GetType().Name + " Login", errorDetail);

						return new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.Unspecified);

					case ErrorCategory.EnumException:
						// The server's numeric code is cast straight to the enum, so a code of 3
						// becomes whichever member has value 3; C# does not check that such a
						// member exists.
						GetUserTokenErrors errorCode = (GetUserTokenErrors)errorDetail.Code;

						return new ServerResponse<PelvomexToken, GetUserTokenErrors>(errorCode);

					// Categories added to ErrorCategory later land here and are reported as
					// Unspecified until a case is added.
					default:
						EventLogger.LogError(this.GetType().Name + " Login", $"Not implemented: {nameof(ErrorCategory)}.{errorDetail.Category}");

						return new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.Unspecified);
				}
			}
			else
			{
				// Any other status, such as 404 or a 2xx other than 200, is logged and reported as
				// Unspecified.
				EventLogger.LogError(this.GetType().Name + " Login", tokenResponse); // generic error

				return new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.Unspecified);
			}
		}
	}
}
