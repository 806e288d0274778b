/*
 * Branding theme input with length limits on its text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class CreateOrEditBrandingThemeDto : EntityDto<Guid?>
    {
        /// <summary>
        /// StringLength allows empty strings on all three fields. Name and Type are capped at 127
        /// characters and LogoUrl at 2048.
        /// </summary>
        [StringLength(127, MinimumLength = 0)]
        public string Name { get; set; }

        [StringLength(2048, MinimumLength = 0)]
        public string LogoUrl { get; set; }

        [StringLength(127, MinimumLength = 0)]
        public string Type { get; set; }

        public int SortOrder { get; set; }
    }
}
