/*
 * Gives one stock row for a protocol lookup: a string Id, code, name, description, NappiCode and
 * MimsCategory text, and an exclusive selling price.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolStockLookupTableDto
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string NappiCode { get; set; }

        public string MimsCategory { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public string Test { get; set; }
    }
}
