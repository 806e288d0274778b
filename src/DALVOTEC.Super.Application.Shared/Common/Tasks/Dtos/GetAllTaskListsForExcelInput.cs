/*
 * Holds the task-list text filters for an export, without the paging and sorting fields that
 * GetAllTaskListsInput inherits; every filter is a plain string.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTaskListsForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public string TaskNameFilter { get; set; }

        public string NoteTenantIdFilter { get; set; }

        public string EmployeeNameFilter { get; set; }
    }
}
