/*
 * Reads and deletes one student's attendance for a calendar month in the local SQLite table. Both
 * select by enroll number and by dates from the month's first day up to, but not including, the
 * next month's first day.
 */
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.Students.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.DataService.Repositories.Users
{
    public class StudentAttendanceRepository : SqLiteBaseRepository<AttStudentAttendanceDto>, IStudentAttendanceRepository
    {
        public StudentAttendanceRepository(IPath path) : base(path)
        {

        }

        public List<AttStudentAttendanceDto> GetUserAttendanceLocal(long enrollNo, int month, int year)
        {
            // For month 12, AddMonths rolls into January of the next year; a month outside 1 to 12
            // makes the DateTime constructor throw.
            var from = new DateTime(year, month, 1);
            var to = from.AddMonths(1);
            return Database.Table<AttStudentAttendanceDto>()
                .Where(a => a.EnrollNo == enrollNo && a.AttDate >= from && a.AttDate < to)
                .ToList();
        }

        public Task DeleteData(long enrollNo, int month, int year)
        {
            var from = new DateTime(year, month, 1);
            var to = from.AddMonths(1);
            Database.Table<AttStudentAttendanceDto>()
                .Delete(a => a.EnrollNo == enrollNo && a.AttDate >= from && a.AttDate < to);
            return Task.CompletedTask;
        }
    }
}
