/*
 * Create-or-edit form for a correspondence template with a nullable Guid id; Body is Required and
 * fails validation when null or empty, while Description is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class CreateOrEditTemplateDto : EntityDto<Guid?>
    {

        [Required]
        public string Body { get; set; }

        public string Description { get; set; }

        public CorrespondenceType CorrespondenceType { get; set; }
    }
}
