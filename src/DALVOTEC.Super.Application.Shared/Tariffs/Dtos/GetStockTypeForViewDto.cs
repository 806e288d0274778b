/*
 * View wrapper that holds a single stock type dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockTypeForViewDto
    {
        public StockTypeDto StockType { get; set; }

    }
}
