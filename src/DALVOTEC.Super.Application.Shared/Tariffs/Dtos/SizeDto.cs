/*
 * Bundles an item's dimensions and weight under one Guid Id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class SizeDto : EntityDto<Guid>
    {
        public DimensionsDto Dimensions { get; set; }

        public WeightDto Weight { get; set; }
    }
}
