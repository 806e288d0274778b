/*
 * Renders only a fixed AttendanceCalendar heading; it declares no Route attribute, so the router
 * maps no URL to it, and it takes no parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DALVOTEC.Super.App.Shared.Pages.Student
{
    public class AttendanceCalendar : ComponentBase
    {
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			__builder.AddMarkupContent(0, "<h3>AttendanceCalendar</h3>");
		}
	}
}
