/*
 * Declares local storage for user information records, with the generic operations plus deletion
 * of one user's data by identifier.
 */
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public interface IUserRepository: ISqLiteBaseRepository<UserInfoDto>
    {
        Task DeleteUserData(string UserId);
    }
}
