/*
 * Markup policy with a Guid key, a decimal rate, a name and an optional category id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class MarkupPolicyDto : EntityDto<Guid>
    {
        public decimal Rate { get; set; }

        public string Name { get; set; }

        public Guid? CategoryId { get; set; }

    }
}
