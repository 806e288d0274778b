/*
 * Reads cached HolidayDto rows for one main account from the local SQLite store through the
 * inherited Database member.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.OldDB.Masters.Dto;
using System.Collections.Generic;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class HolidaysRepository : SqLiteBaseRepository<HolidayDto>, IHolidaysRepository
    {
        public HolidaysRepository(IPath path) : base(path)
        {

        }

        public List<HolidayDto> GetUserHolidayLocal(string mainAccountId)
        {
            // Rows are keyed by MainAccountId here, unlike HolidayRepository, which filters
            // HolidayList by userid. The id is bound through the ? parameter.
            return Database.Query<HolidayDto>("Select * From HolidayDto Where MainAccountId=?", mainAccountId);
        }
    }
}
