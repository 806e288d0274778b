/*
 * Declares the contract for reading the current login information and for issuing an updated user
 * sign-in token, both as parameterless asynchronous calls.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using DALVOTEC.Super.Sessions.Dto;

namespace DALVOTEC.Super.Sessions
{
    public interface ISessionAppService : IApplicationService
    {
        Task<GetCurrentLoginInformationsOutput> GetCurrentLoginInformations();

        Task<UpdateUserSignInTokenOutput> UpdateUserSignInToken();
    }
}
