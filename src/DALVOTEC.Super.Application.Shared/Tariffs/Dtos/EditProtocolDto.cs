/*
 * Protocol edit payload that groups the protocol with its stock entries, service entries and
 * diagnosis ids.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class EditProtocolDto
    {
        public ProtocolDto Protocol { get; set; }
        public ICollection<CreateOrEditProtocolTariffs> Stock { get; set; }
        public ICollection<CreateProtocolService> Services { get; set; }
        public ICollection<Guid> DiagnosisIds { get; set; }
    }
}
