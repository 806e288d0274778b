/*
 * Names a task and the collection of tag Guids to apply to it.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos;

public class UpdateTaskTagsDto
{
    public Guid TaskId { get; set; }

    public ICollection<Guid> TaskTagId { get; set; }
}
