/*
 * Lookup row pairing a pet's string Id with its display text.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class CorrespondenceHistoryPetLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }

}
