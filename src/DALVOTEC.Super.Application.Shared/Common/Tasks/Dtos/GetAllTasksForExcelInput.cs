/*
 * Task export filters without paging: text, an optional due-date range, an active filter, employee
 * name and note tenant id.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTasksForExcelInput
    {
        public string Filter { get; set; }

        public string NameFilter { get; set; }

        public string DescriptionFilter { get; set; }

        public DateTime? MaxDueDateTimeFilter { get; set; }
        public DateTime? MinDueDateTimeFilter { get; set; }

        /// <summary>
        /// IsActiveFilter is an int here, whereas GetAllTasksInput uses a nullable bool.
        /// </summary>
        public int IsActiveFilter { get; set; }

        public string EmployeeNameFilter { get; set; }
        public string NoteTenantIdFilter { get; set; }
    }

}
