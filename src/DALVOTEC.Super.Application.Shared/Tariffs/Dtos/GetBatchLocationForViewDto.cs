/*
 * View wrapper that holds a single batch location dto and nothing else.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchLocationForViewDto
    {
        public BatchLocationDto BatchLocation { get; set; }

    }
}
