/*
 * Reads a user's cached HolidayList rows from the local SQLite store through the Database member
 * of SqLiteBaseRepository, whose constructor receives the injected IPath.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using System.Collections.Generic;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class HolidayRepository : SqLiteBaseRepository<HolidayList>, IHolidayRepository
    {
        public HolidayRepository(IPath path) : base(path)
        {

        }

        public List<HolidayList> GetUserHolidayLocal(string UserId)
        {
            // The ? placeholder binds UserId as a query parameter, and SQLite matches the userid
            // column name without regard to case.
            return Database.Query<HolidayList>("Select * From HolidayList Where userid=?", UserId);
        }
    }
}
