/*
 * Edit wrapper around a single location create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetLocationForEditOutput
    {
        public CreateOrEditLocationDto Location { get; set; }

    }
}
