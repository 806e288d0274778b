/*
 * Declares local storage for session entries, with the generic operations plus deletion of data
 * tied to one user identifier.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public interface IUserSessionRepository : ISqLiteBaseRepository<Sessionlist>
    {
        Task DeleteUserData(string UserId);
    }
}
