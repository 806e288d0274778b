/*
 * Describes a warning with a title, text, WarningType, and whether to show it on its entity.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class WarningDto : EntityDto<Guid>
    {
        public string Title { get; set; }

        public string Text { get; set; }

        public WarningType Type { get; set; }

        public bool ShouldDisplayOnEntity { get; set; }
    }
}
