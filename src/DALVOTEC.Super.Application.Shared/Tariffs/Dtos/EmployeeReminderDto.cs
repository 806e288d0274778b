/*
 * Extends SuperReminderDto with a collection of employee ids.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class EmployeeReminderDto : SuperReminderDto
    {
        public ICollection<Guid> EmployeeIds { get; set; }
    }
}
