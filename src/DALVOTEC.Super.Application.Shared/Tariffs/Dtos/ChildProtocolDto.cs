using System;
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Protocol linked under another protocol; ChildProtocols makes the structure recursive to any
    /// depth.
    /// </summary>
    public class ChildProtocolDto : EntityDto<Guid?>
    {
        public string Name { get; set; }
        /// <summary>
        /// Refers to the linked protocol, separately from this entry's own nullable Id.
        /// </summary>
        public Guid ProtocolId { get; set; }
        /// <summary>
        /// The estimated cost of the protocol
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// The estimated price of the protocol
        /// </summary>
        public decimal InclusiveSellingPrice { get; set; }
        /// <summary>
        /// The child protocol of a child protocol, if linked to another protocol
        /// </summary>
        public ICollection<ChildProtocolDto> ChildProtocols { get; set; }
    }
    
}
