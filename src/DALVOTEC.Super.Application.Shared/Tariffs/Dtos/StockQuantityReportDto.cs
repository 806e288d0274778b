using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Where each batch of one stock item is stored.
    /// </summary>
    public class StockQuantityReportDto : EntityDto<Guid>
    {
        /// <summary>
        /// ID of `Stock`
        /// </summary>
        public Guid StockId { get; set; }

        /// <summary>
        /// Stock `Name`
        /// </summary>
        public string StockName { get; set; }

        /// <summary>
        /// Location details in which `Stock` Batch is kept
        /// </summary>
        public List<BatchLocationDto> BatchInLocation { get; set; }
    }
}
