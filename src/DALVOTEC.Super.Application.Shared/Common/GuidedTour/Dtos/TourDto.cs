/*
 * Carries a tour for reading: an inherited Guid Id and a title.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class TourDto : EntityDto<Guid>
    {
        public string Title { get; set; }
    }
}
