/*
 * Extends the SQLite repository for Menulist rows with an asynchronous delete of one user's stored
 * data.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users;

public interface IMenuRepository : ISqLiteBaseRepository<Menulist>
{
    Task DeleteUserData(string UserId);
}
