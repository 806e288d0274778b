/*
 * Edit wrapper around a stock label, plus its description.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockLabelForEditOutput
    {
        public CreateOrEditStockLabelDto StockLabel { get; set; }

        public string Description { get; set; }

    }
}
