/*
 * Extends SuperReminderDto with the Guids of the clients a reminder targets.
 */
using System;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ClientReminderDto : SuperReminderDto
    {
        public ICollection<Guid> ClientIds { get; set; }
    }
}
