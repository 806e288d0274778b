/*
 * Gives one markup policy for a stock lookup, with a display name, category name and decimal rate.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockMarkupPolicyLookupTableDto : EntityDto<Guid>
    {
        public string DisplayName { get; set; }

        public virtual string CategoryName { get; set; }

        public virtual decimal Rate { get; set; }
    }
}
