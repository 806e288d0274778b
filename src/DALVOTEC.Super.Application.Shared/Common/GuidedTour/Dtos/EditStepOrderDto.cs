/*
 * Pairs a nullable step Id with the new order number to move that step to.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class EditStepOrderDto : EntityDto<Guid?>
    {
        public int NewOrder { get; set; }
    }
}
