/*
 * Edit wrapper around a single category create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetCategoryForEditOutput
    {
        public CreateOrEditCategoryDto Category { get; set; }

    }
}
