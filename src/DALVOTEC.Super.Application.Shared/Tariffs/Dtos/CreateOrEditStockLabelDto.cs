/*
 * Create-or-edit payload for a stock label; its required Description is bounded by
 * SuperConsts.MaxLength256 and MinLength1.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public partial class CreateOrEditStockLabelDto : EntityDto<Guid>
    {
        [Required]
        [StringLength(SuperConsts.MaxLength256, MinimumLength = SuperConsts.MinLength1)]
        public string Description { get; set; }
        

    }
}
