/*
 * Paged and sorted task-list query with string filters, a template flag and an optional int
 * assigned-user id.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTaskListsInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        /// <summary>
        /// Non-nullable, so this filter always arrives as true or false and cannot be left unset.
        /// </summary>
        public bool IsTemplateFilter { get; set; }
        public string TaskNameFilter { get; set; }

        public string NoteTenantIdFilter { get; set; }

        public string EmployeeNameFilter { get; set; }
        public int? AssignedUserId { get; set; }

    }
}
