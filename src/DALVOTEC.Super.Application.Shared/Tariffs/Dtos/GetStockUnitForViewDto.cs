/*
 * View wrapper that holds a single stock unit dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockUnitForViewDto
    {
        public StockUnitDto StockUnit { get; set; }

    }
}
