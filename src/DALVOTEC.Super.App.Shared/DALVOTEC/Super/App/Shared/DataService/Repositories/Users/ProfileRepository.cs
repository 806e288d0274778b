/*
 * Looks up one cached StudentProfile by its reference id in the local SQLite store.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using System.Linq;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class ProfileRepository : SqLiteBaseRepository<StudentProfile>, IProfileRepository
    {
        public ProfileRepository(IPath path) : base(path)
        {

        }

        public StudentProfile GetUserProfileLocal(string refId)
        {
            // All matching rows are loaded before FirstOrDefault keeps one. With no ORDER BY,
            // duplicates for a refid give whichever row SQLite returns first, and no match gives
            // null.
            return Database.Query<StudentProfile>("Select * From StudentProfile Where refid=?", refId).FirstOrDefault();
        }
    }
}
