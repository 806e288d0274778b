/*
 * Id and display-name pair for picking a batch in a lookup; the Id is a string.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchLocationBatchLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
