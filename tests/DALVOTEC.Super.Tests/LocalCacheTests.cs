using System;
using System.Linq;
using System.Threading.Tasks;
using DALVOTEC.Super.App.Shared.DatabaseHelper;
using DALVOTEC.Super.App.Shared.DataService.Constants;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Users.Dto;
using DALVOTEC.Super.OldDB.Masters.Dto;
using DALVOTEC.Super.Students.Dtos;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    public class LocalCacheTests
    {
        private readonly IPath _path = new DbPath();

        [Fact]
        public async Task Local_notifications_are_added_listed_edited_and_deleted()
        {
            INotificationRepostiory notifications = new NotificationRepository(_path);
            await notifications.DeleteAll();

            var first = await notifications.SaveItem(new App.Shared.DatabaseHelper.Notifications { Title = "Exam", NotificationType = "circular", Date = DateTime.Now });
            var second = await notifications.SaveItem(new App.Shared.DatabaseHelper.Notifications { Title = "Trip", NotificationType = "sms", Date = DateTime.Now });
            Assert.NotEqual(0, first.Id);
            Assert.Equal(new[] { "Exam", "Trip" }, (await notifications.GetItems()).Select(n => n.Title));

            first.Title = "Exam moved";
            await notifications.UpdateItem(first);
            Assert.Equal("Exam moved", (await notifications.GetItem((int)first.Id)).Title);

            await notifications.DeleteItem((int)second.Id);
            Assert.Equal("Exam moved", Assert.Single(await notifications.GetItems()).Title);
        }

        [Fact]
        public async Task A_new_sign_in_replaces_only_that_users_rows()
        {
            var users = new UserRepository(_path);
            var menus = new UserMenuRepository(_path);
            var sessions = new UserSessionRepository(_path);
            await users.SaveItem(new UserInfoDto { UserId = "901", Name = "Old" });
            await menus.SaveItem(new Menulist { userid = "901", menuName = "fees" });
            await sessions.SaveItem(new Sessionlist { userid = "901", sessionID = 1 });
            await users.SaveItem(new UserInfoDto { UserId = "902", Name = "Other" });
            await menus.SaveItem(new Menulist { userid = "902", menuName = "attendance" });

            await users.DeleteUserData("901");
            await sessions.DeleteUserData("901");
            await menus.DeleteUserData("901");
            await users.SaveItem(new UserInfoDto { UserId = "901", Name = "New" });
            await menus.SaveItem(new Menulist { userid = "901", menuName = "fees" });

            Assert.Equal("New", Assert.Single(await users.GetListAll(), u => u.UserId == "901").Name);
            Assert.Single(await menus.GetListAll(), m => m.userid == "901");
            Assert.Single(await menus.GetListAll(), m => m.userid == "902");
            Assert.DoesNotContain(await sessions.GetListAll(), s => s.userid == "901");
        }

        [Fact]
        public async Task Attendance_is_read_back_by_enrolment_month_and_year()
        {
            var attendance = new StudentAttendanceRepository(_path);
            await attendance.SaveItem(new AttStudentAttendanceDto { Id = 7001, EnrollNo = 5001, AttDate = new DateTime(2024, 3, 1), AttStatus = "P" });
            await attendance.SaveItem(new AttStudentAttendanceDto { Id = 7002, EnrollNo = 5001, AttDate = new DateTime(2024, 3, 31, 9, 0, 0), AttStatus = "A" });
            await attendance.SaveItem(new AttStudentAttendanceDto { Id = 7003, EnrollNo = 5001, AttDate = new DateTime(2024, 4, 1), AttStatus = "P" });
            await attendance.SaveItem(new AttStudentAttendanceDto { Id = 7004, EnrollNo = 5002, AttDate = new DateTime(2024, 3, 2), AttStatus = "P" });
            // The server sends a row again: it replaces the stored one.
            await attendance.SaveItem(new AttStudentAttendanceDto { Id = 7001, EnrollNo = 5001, AttDate = new DateTime(2024, 3, 1), AttStatus = "L" });

            var march = attendance.GetUserAttendanceLocal(5001, 3, 2024);
            Assert.Equal(new long[] { 7001, 7002 }, march.Select(a => a.Id).OrderBy(i => i));
            Assert.Equal("L", march.Single(a => a.Id == 7001).AttStatus);

            await attendance.DeleteData(5001, 3, 2024);
            Assert.Empty(attendance.GetUserAttendanceLocal(5001, 3, 2024));
            Assert.Single(attendance.GetUserAttendanceLocal(5001, 4, 2024));
            Assert.Single(attendance.GetUserAttendanceLocal(5002, 3, 2024));
        }

        [Fact]
        public async Task Holidays_are_read_back_by_main_account()
        {
            var holidays = new HolidaysRepository(_path);
            await holidays.SaveItem(new HolidayDto { Id = 8001, MainAccountId = 61, HolidayName = "Heritage Day" });
            await holidays.SaveItem(new HolidayDto { Id = 8002, MainAccountId = 62, HolidayName = "Freedom Day" });
            await holidays.SaveItem(new HolidayDto { Id = 8001, MainAccountId = 61, HolidayName = "Heritage Day" });

            Assert.Equal("Heritage Day", Assert.Single(holidays.GetUserHolidayLocal("61")).HolidayName);
        }
    }
}
