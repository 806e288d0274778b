// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: how a special day
// is marked.

using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// The mark of a special day, as returned by <see cref="CalendarMonthView.SpecialDayPredicate"/>.
/// </summary>
public class CalendarIconDetails
{
    /// <summary>The kind of mark.</summary>
    public CalendarIcon Icon { get; set; }

    /// <summary>The mark's fill (a <see cref="Microsoft.Maui.Graphics.Color"/> converts to a solid brush).</summary>
    public Brush Fill { get; set; }
}
