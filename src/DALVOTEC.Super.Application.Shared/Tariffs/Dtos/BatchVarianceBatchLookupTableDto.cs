/*
 * String-keyed id and display name used to pick a batch for a variance.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchVarianceBatchLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
