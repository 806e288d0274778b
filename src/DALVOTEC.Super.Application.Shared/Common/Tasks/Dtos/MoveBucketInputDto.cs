/*
 * Names a bucket and the board it moves to, and lists the buckets of that destination board, each
 * with its order number.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class MoveBucketInputDto
    {
        public Guid BucketId { get; set; }
        public Guid BoardDestinationId { get; set; }
        public ICollection<BucketInBoardDto> BucketIdsInDestinationBoard { get; set; }
    }
    public class BucketInBoardDto
    {
        public Guid BucketId { get; set; }
        public int OrderNumber { get; set; }
    }
}
