// Stand-in for the Syncfusion.Maui.Calendar package, which is not served here: the text style of a
// group of calendar cells.

using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// How the text of a group of calendar cells (selected dates, weekend dates) is drawn.
/// </summary>
public class CalendarTextStyle
{
    /// <summary>The text colour.</summary>
    public Color TextColor { get; set; }
}
