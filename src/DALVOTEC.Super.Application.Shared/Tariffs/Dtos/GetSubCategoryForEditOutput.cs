/*
 * Edit wrapper around a sub-category, plus its category name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetSubCategoryForEditOutput
    {
        public CreateOrEditSubCategoryDto SubCategory { get; set; }

        public string CategoryName { get; set; }

    }
}
