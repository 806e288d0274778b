/*
 * Describes a tax group with a percentage and a cumulative flag. Its country is held both as a
 * string and as a CountryCode, and the two are set independently.
 */
using System;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class TaxGroupDto : EntityDto<Guid>
    {
        public string Description { get; set; }

        public decimal Percentage { get; set; }

        public bool IsCumulative { get; set; }

        public string CountryCode { get; set; }

        public CountryCode Country { get; set; }
    }
}
