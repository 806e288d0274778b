/*
 * Carries one checklist item together with the task id it targets.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class AddCheckListItemDto
    {
        public Guid TaskId { get; set; }

        public TaskChecklistItemDto CheckListItem { get; set; }


    }
}
