/*
 * Declares local storage for menu entries, adding deletion of the entries tied to one user
 * identifier.
 */
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public interface IUserMenuRepository : ISqLiteBaseRepository<Menulist>
    {
        Task DeleteUserData(string UserId);
    }
}
