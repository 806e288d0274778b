/*
 * One service entry for a protocol, with its default quantity.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateProtocolService
    {
        public Guid ServiceId { get; set; }
        public decimal DefaultQuantity { get; set; }
    }
}
