/*
 * Lookup entry for a stock item with a string id, a display name and a batch colour.
 */
using DALVOTEC.Super.Tariffs;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchStockLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public BatchColor BatchColor { get; set; }
    }
}
