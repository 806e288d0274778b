/*
 * Edit wrapper around a single stock type create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockTypeForEditOutput
    {
        public CreateOrEditStockTypeDto StockType { get; set; }

    }
}
