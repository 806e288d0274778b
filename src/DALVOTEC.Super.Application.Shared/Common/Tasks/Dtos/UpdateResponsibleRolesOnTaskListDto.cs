/*
 * Names a task list and the set of integer role ids to set as its responsible roles.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos;

public class UpdateResponsibleRolesOnTaskListDto
{
    public Guid TaskListId { get; set; }

    public ICollection<int> RoleIds { get; set; }
}
