/*
 * View wrapper that holds a single stock ideal quantity dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockIdealQuantityForViewDto
    {
        public StockIdealQuantityDto StockIdealQuantity { get; set; }

    }
}
