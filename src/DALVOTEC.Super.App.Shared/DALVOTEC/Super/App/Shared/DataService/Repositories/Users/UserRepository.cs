/*
 * Deletes one user's stored UserInfoDto rows from the local SQLite store, keyed by UserId.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class UserRepository : SqLiteBaseRepository<UserInfoDto>, IUserRepository
    {
        public UserRepository(IPath path) : base(path)
        {

        }

        public Task DeleteUserData(string UserId)
        {
            // The raw SQL names the UserInfoDto table directly, so that name must match the table
            // this DTO maps to. The delete finishes before the already-completed task is handed
            // back.
            Database.Execute("Delete From UserInfoDto Where UserId=?", UserId);
            return Task.CompletedTask;
        }
    }
}
