/*
 * View wrapper that holds a single manufacturer dto and nothing more.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetManufacturerForViewDto
    {
        public ManufacturerDto Manufacturer { get; set; }

    }
}
