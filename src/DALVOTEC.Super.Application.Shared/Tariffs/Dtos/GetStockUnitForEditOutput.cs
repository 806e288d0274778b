/*
 * Edit wrapper around a single stock unit create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockUnitForEditOutput
    {
        public CreateOrEditStockUnitDto StockUnit { get; set; }

    }
}
