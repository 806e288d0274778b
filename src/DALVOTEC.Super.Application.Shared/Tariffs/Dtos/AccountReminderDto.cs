/*
 * Extends SuperReminderDto with the set of account Guids a reminder targets.
 */
using System;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class AccountReminderDto : SuperReminderDto
    {
        public ICollection<Guid> AccountIds { get; set; }
    }
}
