/*
 * Holds one stock item's name in a given language, tied to that item through CoreId.
 */
using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockTranslationDto : EntityDto<Guid>
    {
        public virtual string Language { get; set; }

        public virtual string Name { get; set; }

        //FK
        public virtual Guid CoreId { get; set; }
    }
}
