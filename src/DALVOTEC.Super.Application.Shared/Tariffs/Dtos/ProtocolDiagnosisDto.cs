/*
 * Link row that joins a protocol to a diagnosis by their ids and also carries the diagnosis dto
 * itself.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolDiagnosisDto : EntityDto<Guid>
    {
        public Guid DiagnosisId { get; set; }

        public Guid ProtocolId { get; set; }
        public DiagnosisDto Diagnosis { get; set; }
    }
}
