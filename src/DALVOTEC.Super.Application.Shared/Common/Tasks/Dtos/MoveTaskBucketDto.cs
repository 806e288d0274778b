/*
 * Names one task and the bucket it moves into.
 */
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class MoveTaskBucketDto
    {
        public Guid TaskId { get; set; }
        public Guid BucketDestinationId { get; set; }
    }
}
