/*
 * One tariff line of a protocol: an item Guid, a default quantity and a basic category.
 */
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class CreateOrEditProtocolTariffs
    {
        public Guid ItemId { get; set; }
        public decimal DefaultQuantity { get; set; }
        public ProtocolBasicCategories Category { get; set; }

    }
}
