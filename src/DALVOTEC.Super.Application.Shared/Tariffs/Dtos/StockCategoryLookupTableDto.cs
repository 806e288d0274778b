/*
 * Gives one stock category for a lookup: a string Id and a display name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockCategoryLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
