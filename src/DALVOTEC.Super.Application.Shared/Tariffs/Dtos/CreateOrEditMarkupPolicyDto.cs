using Abp.Application.Services.Dto;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Markup policy, optionally limited to one category.
    /// </summary>
    public class CreateOrEditMarkupPolicyDto : EntityDto<Guid?>
    {
        /// <summary>
        /// The markup percentage plus one, 
        /// </summary>
        public decimal Rate { get; set; }
        [Required]
        public string Name { get; set; }


        /// <summary>
        /// The item category this discount should apply to this discount group
        /// </summary>
        public Guid? CategoryId { get; set; }

    }
}
