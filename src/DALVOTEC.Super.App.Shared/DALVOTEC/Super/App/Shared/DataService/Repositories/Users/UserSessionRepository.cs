/*
 * Removes a user's cached Sessionlist rows from the local SQLite store.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class UserSessionRepository : SqLiteBaseRepository<Sessionlist>, IUserSessionRepository
    {
        public UserSessionRepository(IPath path) : base(path)
        {

        }

        public Task DeleteUserData(string UserId)
        {
            // Runs to completion on the calling thread before returning Task.CompletedTask. It
            // takes the same UserId as the user and menu deletes, so one id can clear each of
            // these tables.
            Database.Execute("Delete From Sessionlist Where UserId=?", UserId);
            return Task.CompletedTask;
        }
    }
}
