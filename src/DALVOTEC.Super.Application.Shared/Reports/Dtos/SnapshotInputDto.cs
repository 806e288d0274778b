/*
 * Two snapshot inputs: a date range with a snapshot-type string, and a single snapshot chosen by
 * Guid.
 */
using System;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class SnapshotInputDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string SnapshotType { get; set; }
    }

    public class SingleSnapshotInputDto
    {
        public Guid SnapshotId { get; set; }
    }

}
