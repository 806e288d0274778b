/*
 * Read model of a branding theme, keyed by Guid: its name, logo URL, type and sort order.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class BrandingThemeDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string LogoUrl { get; set; }

        public string Type { get; set; }

        public int SortOrder { get; set; }
    }
}
