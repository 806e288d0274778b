/*
 * Pairs a task Guid with the TaskProgress value to set on it.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class UpdateTaskProgressDto
    {
        public Guid TaskId { get; set; }

        public TaskProgress TaskProgress { get; set; }
    }
}
