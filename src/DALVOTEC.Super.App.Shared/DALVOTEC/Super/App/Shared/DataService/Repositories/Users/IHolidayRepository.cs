/*
 * Extends the SQLite base repository for HolidayList rows with a lookup of one user's locally
 * stored holidays.
 */
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users;

public interface IHolidayRepository : ISqLiteBaseRepository<HolidayList>
{
    List<HolidayList> GetUserHolidayLocal(string UserId);
}
