/*
 * Declares local storage for student attendance records: besides the generic operations, callers
 * can read or delete the records for one enrollment number in one month and year.
 */
using System.Threading.Tasks;
using DALVOTEC.Super.Students.Dtos;
using System.Collections.Generic;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DatabaseHelper;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public interface IStudentAttendanceRepository : ISqLiteBaseRepository<AttStudentAttendanceDto>
    {

        List<AttStudentAttendanceDto> GetUserAttendanceLocal(long enrollNo,int month,int year);
        Task DeleteData(long enrollNo,int month,int year);
    }
}
