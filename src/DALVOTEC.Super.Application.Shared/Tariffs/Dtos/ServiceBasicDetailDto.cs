/*
 * Carries a service's basic details: a Guid Id, name, opening cost, and exclusive and inclusive
 * selling prices, all non-nullable decimals.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ServiceBasicDetailDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public decimal OpeningCost { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public decimal InclusiveSellingPrice { get; set; }
    }
}
