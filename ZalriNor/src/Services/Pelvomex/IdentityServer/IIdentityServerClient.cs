/*
 * Names three identity-server environments, declares an internal parameterless delegate, and
 * defines a client that exposes its endpoint configuration and turns a username and password into
 * a ServerResponse over JwtSecurityToken and GetUserTokenErrors.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using ZalriNor.Models.Other;
using Pelvomex.Shared.Enums;

namespace ZalriNor.Services.Pelvomex.IdentityServer
{

    public enum IdentityServerEnvironments
    {
        Production,
        Test,
        Development
    }

    internal delegate void ActiveEndpointAddressChange();

    public interface IIdentityServerClient
    {
        IdentityServerEndpointConfiguration EndpointConfiguration { get; }


        Task<ServerResponse<JwtSecurityToken, GetUserTokenErrors>> GetToken(string username, string password);

    }


}
