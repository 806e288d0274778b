/*
 * Carries tour input with a nullable Guid Id and a title that has no validation attributes.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class CreateOrEditTourDto : EntityDto<Guid?>
    {

        public string Title { get; set; }

    }
}
