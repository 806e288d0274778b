/*
 * Shapes one bucket as a lane. It carries an id, title, position, colour, a complete-lane flag, a
 * position-update flag and its task and task-list entries. The lower-case property names are kept
 * as declared.
 */
using Abp.Runtime.Validation; 
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
	public class GetTaskBucketForViewDto
    {
        public virtual System.Guid id { get; set; }

        public virtual string laneTitle { get; set; }

        public virtual int lanePositionIndex { get; set; }

        public virtual bool isCompleteLane { get; set; }

        public virtual string laneColor { get; set; }

        public virtual List<TaskAndTaskListBucket> tasks { get; set; }
        public virtual bool IsBucketPositionUpdate { get; set; }

    }
}
