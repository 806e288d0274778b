/*
 * Clears a user's cached Menulist rows from the local SQLite store.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class UserMenuRepository : SqLiteBaseRepository<Menulist>, IUserMenuRepository
    {
        public UserMenuRepository(IPath path) : base(path)
        {

        }

        public Task DeleteUserData(string UserId)
        {
            // The delete runs synchronously before the completed task is returned, so awaiting it
            // adds no asynchrony. The row count from Execute is discarded, and an id with no rows
            // deletes nothing.
            Database.Execute("Delete From Menulist Where userid=?", UserId);
            return Task.CompletedTask;
        }

    }
}
