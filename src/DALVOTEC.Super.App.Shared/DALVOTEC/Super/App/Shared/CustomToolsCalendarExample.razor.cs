/*
 * Calendar example component that takes a header color and card title from its parent and starts
 * with a range from now to seven days ahead.
 */
using System;
using DALVOTEC.Super.App.Shared;
using Microsoft.AspNetCore.Components;

namespace DALVOTEC.Super.App.Shared
{
    public partial class CustomToolsCalendarExample
    {
        [Parameter]
        public SharedColor HeaderBackgroundColor { get; set; }

        [Parameter]
        public string CardTitle { get; set; }

        Range<DateTime> Range { get; set; } = new Range<DateTime>(DateTime.Now, DateTime.Now.AddDays(7));
    }
}
