/*
 * Shows a student's attendance on a month calendar. Setting SelectedMonth runs RefreshCommand,
 * which fetches that month's records for the signed-in student, school and session, then replaces
 * AttendanceMarked, the function the calendar calls for each date to choose an icon. Holidays are
 * requested only until a non-empty list has been received and are reused after that. SelectedYear
 * does not trigger a fetch, so it has to be set before SelectedMonth for the request to use the
 * intended year.
 */
using Abp.Dependency;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using DALVOTEC.Super.App.Shared;
using DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway;
using DALVOTEC.Super.App.Shared.DataService.Repositories.Models;
using DALVOTEC.Super.App.Shared.ServiceInterface;
using DALVOTEC.Super.ERPUser;
using DALVOTEC.Super.OldDB;
using DALVOTEC.Super.OldDB.Masters.Dto;
using DALVOTEC.Super.Students.Dtos;
using Syncfusion.Maui.Calendar;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Color = Microsoft.Maui.Graphics.Color;
using Command = Microsoft.Maui.Controls.Command;

namespace DALVOTEC.Super.App.MelveZa.ViewModels
{
    public class StudentAttendanceViewModel : BaseViewModel
    {
        #region Commands 
        public ICommand RefreshCommand { get; }

        #endregion
        #region Private Member Varaiablesc

        CalendarMonthView calendarMonthView = new CalendarMonthView();

        /// <summary>
        /// Days treated as weekend. A weekend day with no record gets no absence mark. Sunday is
        /// the only entry here, and the constructor sets the same list again.
        /// </summary>
        List<DayOfWeek> _weekendDayList = new List<DayOfWeek>
        {
            DayOfWeek.Sunday
        };
        List<HolidayDto> _holidaysList = [];
        /// <summary>
        /// Receives every fetched AttDate. Dates from each month are appended to those already
        /// present.
        /// </summary>
        public ObservableCollection<DateTime> _attendanceDates = [];

        /// <summary>
        /// Replaced by GetAttendanceAsync after each fetch; it returns null for dates that get no
        /// icon.
        /// </summary>
        Func<DateTime, CalendarIconDetails>? _attendanceMarked;
        Func<DateTime, bool>? _selectMarked;
        public ICommand MenuListSelectedCommand;
        #endregion

        #region Public Properties
        public DateTime DisplayDate { get; set; }
        public ObservableCollection<DateTime> AttendanceDates
        {
            get => _attendanceDates;
            set => SetProperty(ref _attendanceDates, value);
        }
        public Func<DateTime, CalendarIconDetails> AttendanceMarked
        {
            get => _attendanceMarked;
            set => SetProperty(ref _attendanceMarked, value);
        }
        public Func<DateTime, bool>? SelectMarked
        {
            get => _selectMarked;
            set => SetProperty(ref _selectMarked, value);
        }
        public CalendarMonthView CalendarView {
            get => calendarMonthView;
            set
            {
                calendarMonthView = value;
                OnPropertyChanged();
            }
        }
        public List<DayOfWeek> WeekendDayList
        {
            get => _weekendDayList;
            set => SetProperty(ref _weekendDayList , value);
        }
        int _selectedMonth { get; set; }
        public int SelectedMonth {
            get => _selectedMonth;
            set
            {
                _selectedMonth = value;
                OnPropertyChanged();
                // Every assignment fetches, even when the value is unchanged, because no equality
                // check comes before the command.
                RefreshCommand.Execute(this);
            }
        }
        int _selectedYear { get; set; }
        public int SelectedYear {
            get => _selectedYear;
            set
            {
                _selectedYear = value;
                OnPropertyChanged();
            }
        }
        #endregion
        public StudentAttendanceViewModel(IERPUserAppService eRPUserAppService, MobileGlobalSettings mobileGlobalSettings, INavigationService navigationService) : base(navigationService)
        {
            try
            {
                ERPAppUserService = eRPUserAppService;
                MobileGlobalSettings = mobileGlobalSettings;
                RefreshCommand = new Command(GetAttendanceAsync);
                WeekendDayList = new List<DayOfWeek> { DayOfWeek.Sunday };
                // The calendar opens ten days before today, so early in a month the display date
                // falls in the previous month.
                this.DisplayDate = DateTime.Now.Date.AddDays(-10);
            }
            catch (Exception ex)
            {

            }
        }
        private async void GetAttendanceAsync()
        {
            try
            {
                // The ids from the user info go through Convert. A value that is not numeric
                // throws, and the empty catch leaves the calendar as it was.
                var attendanceResult = await ERPAppUserService.GetStudentAttendace
                    (new StudentAttendanceInput
                    {
                        MainAccountId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SchoolId),
                        EnrollNo = Convert.ToInt64(MobileGlobalSettings.UserInfoDto.RefId),
                        SessionId = Convert.ToInt32(MobileGlobalSettings.UserInfoDto.SessionId),
                        Month = SelectedMonth,
                        Year = SelectedYear,
                        IsIncludeHoliday = !_holidaysList.Any()
                    });
                if (attendanceResult != null)
                {
                    // Holidays are asked for until they come, and kept for the months after.
                    if (attendanceResult.Result.Holidays.Any())
                        _holidaysList = attendanceResult.Result.Holidays;
                    foreach (var day in attendanceResult.Result.AttendancePagedResultDto.Select(x=>x.AttDate))
                        AttendanceDates.Add(day);
                    // The lambda captures this fetch's attendanceResult, so each refresh binds the
                    // lookup to the new month's records. Holidays are checked first, so a holiday
                    // that also has a record still shows blue.
                    AttendanceMarked = date =>
                    {
                        // Every day from a holiday's start to its end is a holiday.
                        if (_holidaysList.Where(x => x.HolidayDate <= date.Date && date.Date <= (x.HolidayDateTo ?? x.HolidayDate)).Count() > 0)
                            return new CalendarIconDetails
                            {
                                Icon = CalendarIcon.Custom,
                                Fill = Colors.Blue,
                            };
                        var path = attendanceResult.Result.AttendancePagedResultDto.Where(x => x.AttDate == date.Date).FirstOrDefault();
                        if (path != null)
                        {
                            // Only status "P" gives green. Any other status, including an empty
                            // one, gives red.
                            if (path.AttStatus == "P")
                                return new CalendarIconDetails
                                {
                                    Icon = CalendarIcon.Dot,
                                    Fill = Colors.DarkGreen,
                                };
                            else
                                return new CalendarIconDetails
                                {
                                    Icon = CalendarIcon.Dot,
                                    Fill = Colors.Red,
                                };
                        }
                        else if (!WeekendDayList.Contains(date.DayOfWeek) && date <= DateTime.Now)
                        {
                            return new CalendarIconDetails
                            {
                                Icon = CalendarIcon.Dot,
                                Fill = Colors.Red,
                            };
                        }
                        // Future days, and weekend days without a record, show no icon.
                        return null;
                    };
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
