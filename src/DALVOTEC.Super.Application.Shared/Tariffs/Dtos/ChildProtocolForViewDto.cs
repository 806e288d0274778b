using System;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Flat view of a child protocol, leaving out nested children and the protocol link.
    /// </summary>
    public class ChildProtocolForViewDto : EntityDto<Guid?>
    {
        public string Name { get; set; }
        /// <summary>
        /// The estimated cost of the protocol
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// The estimated price of the protocol
        /// </summary>
        public decimal InclusiveSellingPrice { get; set; }
    }
    
}
