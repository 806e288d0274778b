/*
 * Gives one service row for a protocol lookup, with a string Id rather than a Guid and an
 * exclusive selling price.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolServiceLookupTableDto
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Unit { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }
    }
}
