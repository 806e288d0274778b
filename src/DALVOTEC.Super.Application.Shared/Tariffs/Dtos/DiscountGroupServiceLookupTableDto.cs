/*
 * Service lookup row for discount groups: a string Id, code, name, unit and exclusive selling
 * price.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DiscountGroupServiceLookupTableDto
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Unit { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }
    }
}
