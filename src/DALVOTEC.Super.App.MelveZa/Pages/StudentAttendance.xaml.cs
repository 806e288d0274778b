using DALVOTEC.Super.App.MelveZa.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DALVOTEC.Super.App.MelveZa.Pages;

public partial class StudentAttendance : ContentPage
{
    StudentAttendanceViewModel _viewModel;
    public StudentAttendance(StudentAttendanceViewModel viewModel)
    {
        // The binding context is set before InitializeComponent so the XAML bindings resolve
        // against this view model.
        BindingContext = _viewModel = viewModel;
        InitializeComponent();
        Calendar.MonthView.SelectionTextStyle = new Syncfusion.Maui.Calendar.CalendarTextStyle
        {
            TextColor = Colors.Red
        };
        Calendar.SelectionMode = Syncfusion.Maui.Calendar.CalendarSelectionMode.Single;
        // This overrides the bound WeekendDayList with Sunday alone, so only Sundays get the red
        // weekend style.
        Calendar.MonthView.WeekendDays = new List<DayOfWeek>() { DayOfWeek.Sunday};
        Calendar.MonthView.WeekendDatesTextStyle = new Syncfusion.Maui.Calendar.CalendarTextStyle()
        {
            TextColor = Colors.Red
        };
        // The month first shown is fetched as well, not only the months the user moves to.
        _viewModel.SelectedYear = Calendar.DisplayDate.Year;
        _viewModel.SelectedMonth = Calendar.DisplayDate.Month;
    }
    private string currentUserId { get; set; } = string.Empty;
    private void Calendar_ViewChanged(object sender, Syncfusion.Maui.Calendar.CalendarViewChangedEventArgs e)
    {
        // Only the middle visible date is read, so the view model gets the month shown;
        // ElementAtOrDefault on an empty set gives year 1, month 1.
        var shownDate = e.NewVisibleDates.ElementAtOrDefault(e.NewVisibleDates.Count / 2);
        _viewModel.SelectedYear = shownDate.Year;
        _viewModel.SelectedMonth = shownDate.Month;
    }
}
