/*
 * Identifies one comment on one task by Guids.
 */
using DALVOTEC.Super.Common.Dtos;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class RemoveCommentDto
    {
        public Guid TaskId { get; set; }
        public Guid CommentId { get; set; }
    }
}
