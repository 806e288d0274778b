/*
 * Holds a weight as a decimal value with its unit of measurement.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class WeightDto : EntityDto<Guid>
    {
        public UnitOfMeasurement UnitOfMeasurement { get; set; }

        public decimal Value { get; set; }
    }
}
