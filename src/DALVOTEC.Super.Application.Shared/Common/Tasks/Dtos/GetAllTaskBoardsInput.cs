/*
 * Paged and sorted board query inherited from PagedAndSortedResultRequestDto. It filters by text,
 * optional due date, responsible user ids and optional organization unit.
 */
using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class GetAllTaskBoardsInput : PagedAndSortedResultRequestDto
    {

        public string Filter { get; set; }
        public DateTime? DueDate { get; set; }
        public ICollection<long> ResponsibleUserIds { get; set; }
        public long? OrganizationUnitId { get; set; }
        /// <summary>
        /// Non-nullable bool, so it is false unless the sender sets it.
        /// </summary>
        public bool GetCompletedTasks { get; set; }
    }
}
