/*
 * Extends the SQLite base repository for attendance rows with a lookup of one user's locally
 * stored records.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
public interface IAttendanceRepository : ISqLiteBaseRepository<AttendanceDetail>
{
    List<AttendanceDetail> GetUserAttendanceLocal(string UserId);
}
