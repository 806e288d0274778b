using System;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    /// <summary>
    /// Link to a child protocol and the multiplier applied to its lines.
    /// </summary>
    public class CreateOrEditLinkedProtocol
    {

        /// <summary>
        /// The linked protocol ID 
        /// </summary>
        public Guid ChildProtocolId { get; set; }

        /// <summary>
        /// The quantity to multiply the child protocol line items by
        /// </summary>
        [Range(1d, 1000d)]
        public decimal DefaultQuantity { get; set; }
    }
}
