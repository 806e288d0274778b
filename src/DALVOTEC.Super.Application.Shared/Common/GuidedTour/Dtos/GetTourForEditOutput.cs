/*
 * Wraps one editable tour DTO as the result of a fetch for editing.
 */
namespace DALVOTEC.Super.Common.GuidedTour.Dtos
{
    public class GetTourForEditOutput
    {
        public CreateOrEditTourDto Tour { get; set; }

    }
}
