/*
 * Links to a correspondence template by TemplateId, with the template itself and an optional
 * tenant id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class SuperReminderDto : EntityDto<Guid>
    {
        public Guid TemplateId { get; set; }

        public Correspondence.Dtos.TemplateDto Template { get; set; }

        public int? TenantId { get; set; }
    }
}
