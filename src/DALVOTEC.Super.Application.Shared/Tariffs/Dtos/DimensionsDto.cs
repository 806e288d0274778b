/*
 * Height, length and width held as decimals, with a UnitOfMeasurement stored alongside them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DimensionsDto : EntityDto<Guid>
    {
        public UnitOfMeasurement UnitOfMeasurement { get; set; }
        public decimal Height { get; set; }

		public decimal Length { get; set; }

		public decimal Width { get; set; }
    }
}
