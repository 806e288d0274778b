/*
 * Links a template id with a DelayInDays value that validation limits to 0 through 1461 inclusive;
 * the entity id is a nullable Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class CreateOrEditScheduledCommunicationDto : EntityDto<Guid?>
    {
        [Range(0d, 1461d)]
        public int DelayInDays { get; set; }


        public Guid TemplateId { get; set; }
    }
}
