/*
 * View wrapper that holds a single location dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetLocationForViewDto
    {
        public LocationDto Location { get; set; }

    }
}
