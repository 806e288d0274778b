/*
 * Sub-category view that adds the name of its category.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetSubCategoryForViewDto
    {
        public SubCategoryDto SubCategory { get; set; }

        public string CategoryName { get; set; }

    }
}
