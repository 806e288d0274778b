/*
 * Lookup row whose Id is a string rather than a Guid or a number.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class MarkupPolicyCategoryLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
