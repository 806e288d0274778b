/*
 * View wrapper that holds a single category dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetCategoryForViewDto
    {
        public CategoryDto Category { get; set; }

    }
}
