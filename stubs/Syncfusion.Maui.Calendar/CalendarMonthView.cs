// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: the month view's
// settings (weekend days, special-day marks, text styles), bindable from XAML.

using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// Settings of the calendar's month view. It takes the BindingContext of the
/// <see cref="SfCalendar"/> it is assigned to, so its properties can be bound to the page's model.
/// </summary>
public class CalendarMonthView : BindableObject
{
    /// <summary>Bindable property for <see cref="WeekendDays"/>.</summary>
    public static readonly BindableProperty WeekendDaysProperty =
        BindableProperty.Create(nameof(WeekendDays), typeof(List<DayOfWeek>), typeof(CalendarMonthView),
            defaultValueCreator: _ => new List<DayOfWeek> { DayOfWeek.Saturday, DayOfWeek.Sunday });

    /// <summary>Bindable property for <see cref="SpecialDayPredicate"/>.</summary>
    public static readonly BindableProperty SpecialDayPredicateProperty =
        BindableProperty.Create(nameof(SpecialDayPredicate), typeof(Func<DateTime, CalendarIconDetails>), typeof(CalendarMonthView));

    /// <summary>Bindable property for <see cref="SelectionTextStyle"/>.</summary>
    public static readonly BindableProperty SelectionTextStyleProperty =
        BindableProperty.Create(nameof(SelectionTextStyle), typeof(CalendarTextStyle), typeof(CalendarMonthView));

    /// <summary>Bindable property for <see cref="WeekendDatesTextStyle"/>.</summary>
    public static readonly BindableProperty WeekendDatesTextStyleProperty =
        BindableProperty.Create(nameof(WeekendDatesTextStyle), typeof(CalendarTextStyle), typeof(CalendarMonthView));

    /// <summary>The days of the week drawn with <see cref="WeekendDatesTextStyle"/>.</summary>
    public List<DayOfWeek> WeekendDays
    {
        get => (List<DayOfWeek>)GetValue(WeekendDaysProperty);
        set => SetValue(WeekendDaysProperty, value);
    }

    /// <summary>Gives the mark of a date, or null for an ordinary day.</summary>
    public Func<DateTime, CalendarIconDetails> SpecialDayPredicate
    {
        get => (Func<DateTime, CalendarIconDetails>)GetValue(SpecialDayPredicateProperty);
        set => SetValue(SpecialDayPredicateProperty, value);
    }

    /// <summary>The text style of the selected date.</summary>
    public CalendarTextStyle SelectionTextStyle
    {
        get => (CalendarTextStyle)GetValue(SelectionTextStyleProperty);
        set => SetValue(SelectionTextStyleProperty, value);
    }

    /// <summary>The text style of dates that fall on <see cref="WeekendDays"/>.</summary>
    public CalendarTextStyle WeekendDatesTextStyle
    {
        get => (CalendarTextStyle)GetValue(WeekendDatesTextStyleProperty);
        set => SetValue(WeekendDatesTextStyleProperty, value);
    }
}
