/*
 * Declares local storage for student profiles, adding a lookup by user identifier to the generic
 * repository operations.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public interface IProfileRepository : ISqLiteBaseRepository<StudentProfile>
    {
       
        StudentProfile GetUserProfileLocal(string UserId);
    }
}
