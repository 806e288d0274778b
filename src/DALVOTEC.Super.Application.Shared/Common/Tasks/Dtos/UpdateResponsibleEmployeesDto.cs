/*
 * Targets a task or a task list through two nullable Guids and lists the employee ids as long
 * values, unlike the Guid ids in RemoveResponsibleEmployeesDto.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Common.Tasks.Dtos
{
    public class UpdateResponsibleEmployeesDto
    {
        public Guid? TaskId { get; set; }
        public Guid? TaskListId { get; set; }
        public ICollection<long> EmployeeIds { get; set; }
    }
}
