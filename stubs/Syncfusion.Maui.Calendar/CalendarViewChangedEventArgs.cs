// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: the details of a
// change of the shown month.

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// Raised with <see cref="SfCalendar.ViewChanged"/>: the dates visible after the change.
/// </summary>
public class CalendarViewChangedEventArgs : EventArgs
{
    public CalendarViewChangedEventArgs(IList<DateTime> newVisibleDates)
    {
        NewVisibleDates = newVisibleDates;
    }

    /// <summary>The dates visible after the change, in order.</summary>
    public IList<DateTime> NewVisibleDates { get; }
}
