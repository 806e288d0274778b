/*
 * Snapshot listing row: the snapshot's Guid and its creation time.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class SnapshotOutputDto
    {
        public Guid SnapshotId { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
