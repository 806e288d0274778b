/*
 * Provides a local holiday lookup like IHolidayRepository, but over HolidayDto rows selected by
 * enrollNo.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.OldDB.Masters.Dto;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users;

public interface IHolidaysRepository : ISqLiteBaseRepository<HolidayDto>
{
    List<HolidayDto> GetUserHolidayLocal(string enrollNo);
}
