/*
 * Bundles a protocol with its diagnosis Guids and the tariff items it includes.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditProtocolDto
    {
        public ProtocolDto Protocol { get; set; }
        public ICollection<Guid> DiagnosisIds { get; set; }

        public ICollection<CreateOrEditProtocolTariffs> Tariffs { get; set; }
    }
}
