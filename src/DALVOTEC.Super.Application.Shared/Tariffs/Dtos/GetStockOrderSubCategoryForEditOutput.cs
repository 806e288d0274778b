/*
 * Edit wrapper around a stock order sub-category, plus its name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderSubCategoryForEditOutput
    {
        public CreateOrEditStockOrderSubCategoryDto StockOrderSubCategory { get; set; }

        public string SubCategoryName { get; set; }

    }
}
