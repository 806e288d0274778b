/*
 * View wrapper that holds a single stock order dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderForViewDto
    {
        public StockOrderDto StockOrder { get; set; }

    }
}
