// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: the calendar's
// option enums.

namespace Syncfusion.Maui.Calendar;

/// <summary>The direction in which the calendar moves between months.</summary>
public enum CalendarNavigationDirection
{
    /// <summary>Months scroll vertically.</summary>
    Vertical,
}

/// <summary>How many dates the user can select.</summary>
public enum CalendarSelectionMode
{
    /// <summary>One date.</summary>
    Single,
}

/// <summary>The mark drawn on a special day.</summary>
public enum CalendarIcon
{
    /// <summary>A small dot below the date.</summary>
    Dot,
    /// <summary>The day's cell is filled with the icon's <see cref="CalendarIconDetails.Fill"/>.</summary>
    Custom,
}
