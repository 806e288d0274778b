/*
 * Stock label view that adds the description and stock name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockLabelForViewDto
    {
        public StockLabelDto StockLabel { get; set; }

        public string Description { get; set; }

        public string StockName { get; set; }
    }
}
