/*
 * Names a stock type under a Guid Id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Name is the only field this type adds to its Guid Id.
    /// </summary>
    public class StockTypeDto : EntityDto<Guid>
    {
        public string Name { get; set; }
    }
}
