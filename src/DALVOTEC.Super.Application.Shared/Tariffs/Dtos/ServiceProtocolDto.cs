/*
 * Pairs a service with a default quantity under a nullable Guid Id.
 */
using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceProtocolDto : EntityDto<Guid?>
    {
        /// <summary>
        /// Validation accepts values from 1 through 1000 inclusive, so 0.5 or 1001 is rejected.
        /// </summary>
        [Range(1d, 1000d)]
        public decimal DefaultQuantity { get; set; }

        public ServiceDto Service { get; set; }
    }
}
