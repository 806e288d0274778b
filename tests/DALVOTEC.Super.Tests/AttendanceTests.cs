/*
 * Exercises the student attendance calendar: marks for the shown month drawn from the server's
 * seeded attendance, moving to the previous month, and falling back to locally cached days when
 * the server rejects the token. The helpers read what the calendar paints for a date through its
 * SpecialDayPredicate and compare it with the seed entry for enrol number 5001.
 */
using System;
using System.Linq;
using DALVOTEC.Super.App.MelveZa.Pages;
using DALVOTEC.Super.App.MelveZa.ViewModels;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Calendar;
using Xunit;

namespace DALVOTEC.Super.Tests
{
    [Collection("Campus")]
    public class AttendanceTests : IClassFixture<CampusServerFixture>
    {
        private readonly CampusServerFixture _server;

        public AttendanceTests(CampusServerFixture server) => _server = server;

        /// <summary>
        /// The mark the seed gives a day of the month MonthsAgo months back: its status letter.
        /// </summary>
        private char SeedStatus(int monthsAgo, DateTime date) =>
            _server.Store.Seed.Attendance.Single(a => a.EnrollNo == 5001 && a.MonthsAgo == monthsAgo).Days[date.Day - 1];

        /// <summary>
        /// Asks the month view's predicate for the date's special-day details; null means the day
        /// carries no mark.
        /// </summary>
        private static CalendarIconDetails Day(SfCalendar calendar, DateTime date) => calendar.MonthView.SpecialDayPredicate(date);

        /// <summary>
        /// Gives the fill colour only when the fill is a SolidColorBrush; no details or any other
        /// brush give null.
        /// </summary>
        private static Color Mark(SfCalendar calendar, DateTime date) => (Day(calendar, date)?.Fill as SolidColorBrush)?.Color;

        /// <summary>
        /// The user moves the calendar by a number of months.
        /// </summary>
        private static void Move(SfCalendar calendar, int months) => calendar.DisplayDate = calendar.DisplayDate.AddMonths(months);

        [Fact]
        public void The_shown_months_attendance_is_marked_and_a_past_month_comes_back_from_the_cache()
        {
            var phone = AppHost.Start();
            phone.SignIn("ERPDEMO", "asha01", "Asha@123");
            phone.WaitFor<DashboardPage>();
            phone.Services.GetRequiredService<INavigationService>().NavigateToAsync("StudentAttendance").Wait();
            var page = phone.WaitFor<StudentAttendance>();
            var attendance = (StudentAttendanceViewModel)page.BindingContext;
            var calendar = page.FindByName<SfCalendar>("Calendar");
            // AttendanceMarked stays null until the first month's data has arrived.
            AppHost.WaitUntil(() => attendance.AttendanceMarked != null, "the month first shown");

            var today = DateTime.Today;
            // This month's school days run from the 1st to today, leaving out Sundays; each must
            // be dark green when the seed marks it P and red otherwise.
            var schoolDays = Enumerable.Range(1, today.Day).Select(d => new DateTime(today.Year, today.Month, d)).Where(d => d.DayOfWeek != DayOfWeek.Sunday).ToList();
            Assert.All(schoolDays, d => Assert.Equal(SeedStatus(0, d) == 'P' ? Colors.DarkGreen : Colors.Red, Mark(calendar, d)));
            // The next school day after today carries no mark: tomorrow, or the day after when
            // tomorrow is a Sunday.
            Assert.Null(Day(calendar, today.AddDays(1).DayOfWeek == DayOfWeek.Sunday ? today.AddDays(2) : today.AddDays(1)));
            // Adding 7 minus the day number (Sunday is 0) moves the first school day to the next
            // Sunday, e.g. a Tuesday (2) plus 5 days, so this checks that Sunday is one of the
            // calendar's weekend days.
            Assert.Contains(schoolDays[0].AddDays(7 - (int)schoolDays[0].DayOfWeek).DayOfWeek, calendar.MonthView.WeekendDays);

            Move(calendar, -1);
            // In last month the 2nd, or the 3rd when the 2nd is a Sunday, must be present; the
            // 15th has a custom icon and the 16th is blue.
            var month = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
            var present = month.AddDays(1).DayOfWeek == DayOfWeek.Sunday ? month.AddDays(2) : month.AddDays(1);
            AppHost.WaitUntil(() => Mark(calendar, present) == Colors.DarkGreen, "last month's attendance");
            Assert.Equal(CalendarIcon.Custom, Day(calendar, month.AddDays(14)).Icon);
            Assert.Equal(Colors.Blue, Mark(calendar, month.AddDays(15)));
            // The 5th, or the 22nd when the 5th is a Sunday, must be absent.
            var absent = month.AddDays(4).DayOfWeek == DayOfWeek.Sunday ? month.AddDays(21) : month.AddDays(4);
            Assert.Equal(Colors.Red, Mark(calendar, absent));

            // Each fetch adds the days it brought; with the token expired only the cache brings any.
            var fetched = attendance.AttendanceDates.Count;
            // From here the server rejects the app's requests, so any days added for last month
            // can only come from the local cache.
            _server.Store.ExpireTokens();
            // Moving forward and back shows last month again and starts another fetch.
            Move(calendar, 1);
            Move(calendar, -1);
            AppHost.WaitUntil(() => attendance.AttendanceDates.Count > fetched, "last month from the cache");
            // The cached days give the same marks as the fetched ones, the 15th included, which is
            // blue.
            Assert.Equal(Colors.DarkGreen, Mark(calendar, present));
            Assert.Equal(Colors.Blue, Mark(calendar, month.AddDays(14)));
        }
    }
}
