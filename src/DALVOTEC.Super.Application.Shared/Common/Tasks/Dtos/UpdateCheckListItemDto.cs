/*
 * Names one task and one of its checklist items along with the item's new completed state.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class UpdateCheckListItemDto
    {
        public Guid TaskId { get; set; }

        public Guid CheckListItemId { get; set; }

        public bool IsCompleted { get; set; }
    }
}
