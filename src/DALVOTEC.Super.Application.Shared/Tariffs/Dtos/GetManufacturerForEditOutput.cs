/*
 * Edit wrapper around a single manufacturer create-or-edit dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetManufacturerForEditOutput
    {
        public CreateOrEditManufacturerDto Manufacturer { get; set; }

    }
}
