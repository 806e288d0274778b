/*
 * Edit wrapper around a single stock ideal quantity create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockIdealQuantityForEditOutput
    {
        public CreateOrEditStockIdealQuantityDto StockIdealQuantity { get; set; }

    }
}
