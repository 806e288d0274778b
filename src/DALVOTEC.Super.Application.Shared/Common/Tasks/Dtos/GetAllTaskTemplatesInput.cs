/*
 * Uses the same filters as GetAllTaskTemplatesForExcelInput, with paging and sorting added through
 * PagedAndSortedResultRequestDto.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTaskTemplatesInput : PagedAndSortedResultRequestDto
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        /// <summary>
        /// Delay bounds are doubles, while the template DTO stores DelayedCounterInMinutes as an
        /// int.
        /// </summary>
        public double? MaxDelayUntilCompletionFilter { get; set; }
        public double? MinDelayUntilCompletionFilter { get; set; }

        public string ResponsibleRoleNameFilter { get; set; }

        public int? MaxResponsibleRoleIdFilter { get; set; }
        public int? MinResponsibleRoleIdFilter { get; set; }
    }
}
