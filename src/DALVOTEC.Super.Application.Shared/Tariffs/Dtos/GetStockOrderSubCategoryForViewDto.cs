/*
 * Stock order sub-category view that adds the sub-category name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderSubCategoryForViewDto
    {
        public StockOrderSubCategoryDto StockOrderSubCategory { get; set; }

        public string SubCategoryName { get; set; }

    }
}
