/*
 * Carries one task comment together with the id of its task.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class CreateOrEditTaskCommentDto
    {
        public Guid TaskId { get; set; }

        public TaskCommentDto Comment { get; set; }
    }
}
