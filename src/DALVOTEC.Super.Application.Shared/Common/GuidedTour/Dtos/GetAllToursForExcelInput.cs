/*
 * Carries a general filter and a title filter for a tour export, with no paging fields.
 */
namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetAllToursForExcelInput
    {
        public string Filter { get; set; }

        public string TitleFilter { get; set; }
    }
}
