/*
 * Names a stock unit under a Guid Id.
 */
using Abp.Application.Services.Dto;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockUnitDto : EntityDto<Guid>
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
