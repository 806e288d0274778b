/*
 * Names a task and the employee Guids to remove from it.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class RemoveResponsibleEmployeesDto
    {
        public Guid TaskId { get; set; }
        public ICollection<Guid> EmployeeIds { get; set; }
    }
}
