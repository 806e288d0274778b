/*
 * Gives one subcategory for a stock order lookup: a string Id and a display name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockOrderSubCategorySubCategoryLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
