/*
 * Serves a fixed calendar page: a header with a breadcrumb, a card with an empty calendar
 * container, a list of draggable sample events and a form for creating an event with a color
 * picker. The whole page is emitted as two blocks of static markup, so its output never depends on
 * component state or on any injected service. Five services are injected before initialization,
 * and initialization finishes at once without awaiting anything.
 */
using Microsoft.Extensions.Localization;
using DALVOTEC.Super.App.Shared.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Rendering;
namespace DALVOTEC.Super.App.Shared.Pages.Student
{
    /// <summary>
    /// The router maps the /studentattendance path to this component; no route parameters are
    /// declared, so every visit renders the same page.
    /// </summary>
    [Route("/studentattendance")]
    public class Attendance : ComponentBase
    {
        private IJSObjectReference module;
        /// <summary>
        /// Each [Inject] property is set by the dependency-injection container when the component
        /// is created, before OnInitializedAsync runs; if a service is not registered, creating the
        /// component throws.
        /// </summary>
        [Inject]
        private IJSRuntime js { get; set; }
        [Inject]
        private ILayoutManager layoutManager { get; set; }
        [Inject]
        private IStringLocalizer<Resource> localizer { get; set; }
        [Inject]
        private MobileGlobalSettings GlobalSettings { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; }
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Sequence numbers 0 and 1 are fixed literals so the renderer's diff can pair these
			// two blocks across renders; because their content is literal markup, a rerender finds
			// them unchanged.
			__builder.AddMarkupContent(0, "<section class=\"content-header\"><div class=\"container-fluid\"><div class=\"row mb-2\"><div class=\"col-sm-6\"><h1>Calendar</h1></div>\r\n            <div class=\"col-sm-6\"><ol class=\"breadcrumb float-sm-right\"><li class=\"breadcrumb-item\"><a href=\"#\">Home</a></li>\r\n                    <li class=\"breadcrumb-item active\">Calendar</li></ol></div></div></div></section>\r\n\r\n\r\n");
			// Static markup carries no Blazor event handlers, so the dropdown, collapse and remove
			// buttons, the Add button and the draggable items do nothing unless script in the
			// browser acts on their ids, classes and data- attributes.
			__builder.AddMarkupContent(1, "<section class=\"content\"><div class=\"card bg-gradient-success\"><div class=\"card-header border-0\"><h3 class=\"card-title\"><i class=\"far fa-calendar-alt\"></i>\r\n                Calendar\r\n            </h3>\r\n            \r\n            <div class=\"card-tools\"><div class=\"btn-group\"><button type=\"button\" class=\"btn btn-success btn-sm dropdown-toggle\" data-toggle=\"dropdown\" data-offset=\"-52\"><i class=\"fas fa-bars\"></i></button>\r\n                    <div class=\"dropdown-menu\" role=\"menu\"><a href=\"#\" class=\"dropdown-item\">Add new event</a>\r\n                        <a href=\"#\" class=\"dropdown-item\">Clear events</a>\r\n                        <div class=\"dropdown-divider\"></div>\r\n                        <a href=\"#\" class=\"dropdown-item\">View calendar</a></div></div>\r\n                <button type=\"button\" class=\"btn btn-success btn-sm\" data-card-widget=\"collapse\"><i class=\"fas fa-minus\"></i></button>\r\n                <button type=\"button\" class=\"btn btn-success btn-sm\" data-card-widget=\"remove\"><i class=\"fas fa-times\"></i></button></div></div>\r\n        \r\n        <div class=\"card-body pt-0\"><div id=\"calendar\" style=\"width: 100%\"></div></div></div>\r\n    \r\n    <div class=\"container-fluid\"><div class=\"row\"><div class=\"col-md-3\"><div class=\"sticky-top mb-3\"><div class=\"card\"><div class=\"card-header\"><h4 class=\"card-title\">Draggable Events</h4></div>\r\n                        <div class=\"card-body\"><div id=\"external-events\"><div class=\"external-event bg-success\">Lunch</div>\r\n                                <div class=\"external-event bg-warning\">Go home</div>\r\n                                <div class=\"external-event bg-info\">Do homework</div>\r\n                                <div class=\"external-event bg-primary\">Work on UI design</div>\r\n                                <div class=\"external-event bg-danger\">Sleep tight</div>\r\n                                <div class=\"checkbox\"><label for=\"drop-remove\"><input type=\"checkbox\" id=\"drop-remove\">\r\n                                        remove after drop\r\n                                    </label></div></div></div></div>\r\n                    \r\n                    <div class=\"card\"><div class=\"card-header\"><h3 class=\"card-title\">Create Event</h3></div>\r\n                        <div class=\"card-body\"><div class=\"btn-group\" style=\"width: 100%; margin-bottom: 10px;\"><ul class=\"fc-color-picker\" id=\"color-chooser\"><li><a class=\"text-primary\" href=\"#\"><i class=\"fas fa-square\"></i></a></li>\r\n                                    <li><a class=\"text-warning\" href=\"#\"><i class=\"fas fa-square\"></i></a></li>\r\n                                    <li><a class=\"text-success\" href=\"#\"><i class=\"fas fa-square\"></i></a></li>\r\n                                    <li><a class=\"text-danger\" href=\"#\"><i class=\"fas fa-square\"></i></a></li>\r\n                                    <li><a class=\"text-muted\" href=\"#\"><i class=\"fas fa-square\"></i></a></li></ul></div>\r\n                            \r\n                            <div class=\"input-group\"><input id=\"new-event\" type=\"text\" class=\"form-control\" placeholder=\"Event Title\">\r\n\r\n                                <div class=\"input-group-append\"><button id=\"add-new-event\" type=\"button\" class=\"btn btn-primary\">Add</button></div></div></div></div></div></div>\r\n            \r\n            <div class=\"col-md-9\"><div class=\"card card-primary\"><div class=\"card-body p-0\"><div id=\"calendar\"></div></div></div></div></div></div></section>");
		}

        /// <summary>
        /// No await is reached, so the returned task is already complete and the first render is
        /// not held back by this method.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            base.OnInitialized();
        }
	}
}
