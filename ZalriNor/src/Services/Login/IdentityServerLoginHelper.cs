/*
 * Adapts an identity-server client to the login-helper interface: endpoint reads and environment
 * switches go straight to the client's endpoint configuration, and login converts the client's JWT
 * response into the shared token response type. Results that are available at once are wrapped
 * with Task.FromResult to fit the asynchronous interface.
 */
using System.Threading.Tasks;
using ZalriNor.Models.Other;
using ZalriNor.Services.Pelvomex.IdentityServer;
using Pelvomex.Shared.Enums;
using Xamarin.Forms;

namespace ZalriNor.Services.Login
{
	public class IdentityServerLoginHelper : ILoginHelper
	{
		readonly IIdentityServerClient _identityServerClient;

		public IdentityServerLoginHelper()
		{
			// NewInstance gives each helper its own client rather than a shared one.
			_identityServerClient = DependencyService.Get<IIdentityServerClient>(DependencyFetchTarget.NewInstance);
		}

		public Task<string> GetEndpointAddress()
		{
			string endPoint = _identityServerClient.EndpointConfiguration.ActiveEndpointAddress;

			return Task.FromResult(endPoint);
		}

		public Task<string> SwitchEnvironment()
		{
			_identityServerClient.EndpointConfiguration.SwitchEnvironment();

            // The address is read after switching, so the caller gets the newly active endpoint.
            return Task.FromResult(_identityServerClient.EndpointConfiguration.ActiveEndpointAddress);
        }

		public async Task<ServerResponse<PelvomexToken, GetUserTokenErrors>> Login(string username, string password)
		{
			ServerResponse< System.IdentityModel.Tokens.Jwt.JwtSecurityToken, GetUserTokenErrors> response
                = await _identityServerClient.GetToken(username, password);

			// A null Error means success; the raw JWT string is rewrapped as a PelvomexToken so
			// both helpers return the same type.
			return response.Error == null 
				? new ServerResponse<PelvomexToken, GetUserTokenErrors>(new PelvomexToken(response.Result.RawData))
                : new ServerResponse<PelvomexToken, GetUserTokenErrors>(response.Error.Value);
        }
    }
}
