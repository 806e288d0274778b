/*
 * View response wrapping one lane category DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetLaneCategoryForViewDto
    {
        public LaneCategoryDto LaneCategory { get; set; }
    }
}
