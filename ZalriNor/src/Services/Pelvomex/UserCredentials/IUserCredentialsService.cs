/*
 * Declares lookup, listing, creation and deletion of user credentials; Get, GetAll and Create each
 * come with and without an explicit PelvomexToken, and Delete takes only the record.
 */
using System;
using System.Threading.Tasks;
using ZalriNor.Models.Other;
using Pelvomex.Shared.Models.UserCredential;

namespace ZalriNor.Services.Pelvomex.UserCredentials
{
    public interface IUserCredentialsService
    {
        /// <summary>
        /// Selects by an array of Types and returns a ServerResponse typed over UserCredentialsDto
        /// and int.
        /// </summary>
        Task<ServerResponse<UserCredentialsDto, int>> Get(Type[] userCredentialsDtos, PelvomexToken userToken);
        Task<ServerResponse<UserCredentialsDto, int>> Get(Type[] userCredentialsDtos);

        Task<ServerResponse> GetAll(PelvomexToken userToken);
        Task<ServerResponse> GetAll();

        Task<ServerResponse> Create(UserCredentialsDto userCredentialsDto);
        Task<ServerResponse> Create(UserCredentialsDto userCredentialsDto, PelvomexToken userToken);

        Task<ServerResponse> Delete(UserCredentialsDto userCredentialsDto);
    }
}
