/*
 * Read model with a Guid id, a delay in days and a template id; unlike the edit form, DelayInDays
 * carries no range check here.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    
    /// <summary>
    /// Represents a scheduled communication
    /// </summary>
    public class ScheduledCommunicationDto : EntityDto<Guid>
    {
        public int DelayInDays { get; set; }
        
        public Guid TemplateId { get; set; }
    }
}
