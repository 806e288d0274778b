/*
 * Links a service to a protocol by ServiceId and ProtocolId, with the service's basic details and
 * a default quantity for the link.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolServicesDto : EntityDto<Guid>
    {
        public Guid ServiceId { get; set; }

        public ServiceBasicDetailDto Service { get; set; }

        public Guid ProtocolId { get; set; }

        public decimal DefaultQuantity { get; set; }
    }
}
