/*
 * An editable batch location, with the location name and batch description for display.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchLocationForEditOutput
    {
        public CreateOrEditBatchLocationDto BatchLocation { get; set; }

        public string LocationName { get; set; }

        public string BatchDescription { get; set; }

    }
}
