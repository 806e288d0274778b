/*
 * Identifies one checklist item on one task by Guids.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class RemoveCheckListItemDto
    {
        public Guid TaskId { get; set; }
        public Guid CheckListItemId { get; set; }
    }
}
