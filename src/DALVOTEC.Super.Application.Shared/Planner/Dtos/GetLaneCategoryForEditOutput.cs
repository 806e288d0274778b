/*
 * Edit response wrapping a lane category's create-or-edit DTO.
 */
namespace DALVOTEC.Super.Planner.Dtos
{
    public class GetLaneCategoryForEditOutput
    {
        public CreateOrEditLaneCategoryDto LaneCategory { get; set; }
    }
}
