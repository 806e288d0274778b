/*
 * Reads one user's attendance rows from the local SQLite table of AttendanceDetail, on the
 * connection the base class shares.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System.Collections.Generic;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class AttendanceRepository : SqLiteBaseRepository<AttendanceDetail>, IAttendanceRepository
    {
        public AttendanceRepository(IPath path) : base(path)
        {

        }

        public List<AttendanceDetail> GetUserAttendanceLocal(string UserId)
        {
            // UserId binds to the ? parameter; no matching rows give an empty list.
            return Database.Query<AttendanceDetail>("Select * From AttendanceDetail Where userid=?", UserId);
        }
    }
}
