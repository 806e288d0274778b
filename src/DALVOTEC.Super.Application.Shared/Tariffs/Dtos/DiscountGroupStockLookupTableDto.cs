/*
 * Stock lookup row for discount groups. It carries identifying text, NappiCode and MimsCategory,
 * the exclusive selling price, and a DrugType in the property named Test.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class DiscountGroupStockLookupTableDto
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string NappiCode { get; set; }

        public string MimsCategory { get; set; }

        public decimal ExclusiveSellingPrice { get; set; }

        public DrugType Test { get; set; }
    }
}
