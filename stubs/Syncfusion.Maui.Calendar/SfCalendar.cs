// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: a month calendar
// that holds its settings as bindable values and raises ViewChanged when the shown month
// changes. It draws no grid.

using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// A month calendar. The shown month is the month of <see cref="DisplayDate"/>; moving to another
/// month raises <see cref="ViewChanged"/>.
/// </summary>
public class SfCalendar : View
{
    /// <summary>Bindable property for <see cref="DisplayDate"/>.</summary>
    public static readonly BindableProperty DisplayDateProperty =
        BindableProperty.Create(nameof(DisplayDate), typeof(DateTime), typeof(SfCalendar),
            defaultValueCreator: _ => DateTime.Today,
            propertyChanged: (b, o, n) => ((SfCalendar)b).OnDisplayDateChanged((DateTime)o, (DateTime)n));

    /// <summary>Bindable property for <see cref="SelectableDayPredicate"/>.</summary>
    public static readonly BindableProperty SelectableDayPredicateProperty =
        BindableProperty.Create(nameof(SelectableDayPredicate), typeof(Func<DateTime, bool>), typeof(SfCalendar));

    /// <summary>Bindable property for <see cref="ShowTrailingAndLeadingDates"/>.</summary>
    public static readonly BindableProperty ShowTrailingAndLeadingDatesProperty =
        BindableProperty.Create(nameof(ShowTrailingAndLeadingDates), typeof(bool), typeof(SfCalendar), true);

    /// <summary>Bindable property for <see cref="NavigationDirection"/>.</summary>
    public static readonly BindableProperty NavigationDirectionProperty =
        BindableProperty.Create(nameof(NavigationDirection), typeof(CalendarNavigationDirection), typeof(SfCalendar),
            CalendarNavigationDirection.Vertical);

    /// <summary>Bindable property for <see cref="SelectionMode"/>.</summary>
    public static readonly BindableProperty SelectionModeProperty =
        BindableProperty.Create(nameof(SelectionMode), typeof(CalendarSelectionMode), typeof(SfCalendar),
            CalendarSelectionMode.Single);

    /// <summary>Bindable property for <see cref="MonthView"/>.</summary>
    public static readonly BindableProperty MonthViewProperty =
        BindableProperty.Create(nameof(MonthView), typeof(CalendarMonthView), typeof(SfCalendar),
            defaultValueCreator: b => ((SfCalendar)b).Adopt(new CalendarMonthView()),
            propertyChanged: (b, _, n) => ((SfCalendar)b).Adopt((CalendarMonthView)n));

    /// <summary>Raised when the shown month changes.</summary>
    public event EventHandler<CalendarViewChangedEventArgs> ViewChanged;

    /// <summary>A date in the shown month; the calendar shows this date's month.</summary>
    public DateTime DisplayDate
    {
        get => (DateTime)GetValue(DisplayDateProperty);
        set => SetValue(DisplayDateProperty, value);
    }

    /// <summary>Decides whether a date can be selected; null makes every date selectable.</summary>
    public Func<DateTime, bool> SelectableDayPredicate
    {
        get => (Func<DateTime, bool>)GetValue(SelectableDayPredicateProperty);
        set => SetValue(SelectableDayPredicateProperty, value);
    }

    /// <summary>
    /// Whether the month grid also shows the dates of the previous and next months that fill its
    /// first and last weeks. When false, only the shown month's own dates are visible.
    /// </summary>
    public bool ShowTrailingAndLeadingDates
    {
        get => (bool)GetValue(ShowTrailingAndLeadingDatesProperty);
        set => SetValue(ShowTrailingAndLeadingDatesProperty, value);
    }

    /// <summary>The direction in which months are scrolled.</summary>
    public CalendarNavigationDirection NavigationDirection
    {
        get => (CalendarNavigationDirection)GetValue(NavigationDirectionProperty);
        set => SetValue(NavigationDirectionProperty, value);
    }

    /// <summary>How many dates the user can select.</summary>
    public CalendarSelectionMode SelectionMode
    {
        get => (CalendarSelectionMode)GetValue(SelectionModeProperty);
        set => SetValue(SelectionModeProperty, value);
    }

    /// <summary>The month view's settings; it shares this calendar's BindingContext.</summary>
    public CalendarMonthView MonthView
    {
        get => (CalendarMonthView)GetValue(MonthViewProperty);
        set => SetValue(MonthViewProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (MonthView != null)
            SetInheritedBindingContext(MonthView, BindingContext);
    }

    CalendarMonthView Adopt(CalendarMonthView monthView)
    {
        if (monthView != null)
            SetInheritedBindingContext(monthView, BindingContext);
        return monthView;
    }

    void OnDisplayDateChanged(DateTime oldDate, DateTime newDate)
    {
        if (oldDate.Year == newDate.Year && oldDate.Month == newDate.Month)
            return;
        ViewChanged?.Invoke(this, new CalendarViewChangedEventArgs(GetVisibleDates(newDate)));
    }

    /// <summary>
    /// The visible dates of the month containing <paramref name="date"/>: its own days, or, with
    /// <see cref="ShowTrailingAndLeadingDates"/>, the six Sunday-first weeks of its grid.
    /// </summary>
    IList<DateTime> GetVisibleDates(DateTime date)
    {
        var first = new DateTime(date.Year, date.Month, 1);
        var dates = new List<DateTime>();
        if (ShowTrailingAndLeadingDates)
        {
            var start = first.AddDays(-(int)first.DayOfWeek);
            for (var i = 0; i < 42; i++)
                dates.Add(start.AddDays(i));
        }
        else
        {
            var days = DateTime.DaysInMonth(date.Year, date.Month);
            for (var i = 0; i < days; i++)
                dates.Add(first.AddDays(i));
        }
        return new ReadOnlyCollection<DateTime>(dates);
    }
}
