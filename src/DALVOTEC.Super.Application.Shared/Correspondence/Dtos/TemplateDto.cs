using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    /// <summary>
    /// Represents a template with message body.
    /// </summary>
    public class TemplateDto : EntityDto<Guid>
    {
        public string Body { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Same fields as the edit DTO, but Body carries no Required attribute here.
        /// </summary>
        public CorrespondenceType CorrespondenceType { get; set; }
    }
}
