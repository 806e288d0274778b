/*
 * Client instruction with a title, a body and a flag for displaying it on an entity.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
   public class ClientInstructionsDto : EntityDto<Guid>
    {
        public string Title { get; set; }

        /// <summary>
        /// Validation caps the body at 60 characters; the title has no limit.
        /// </summary>
        [StringLength(60)]
        public string Body { get; set; }


        public bool ShouldDisplayOnEntity { get; set; }

        
    }
}
