/*
 * Lookup entry for an organization unit, keyed by a long id, with a display name and batch colour.
 */
using DALVOTEC.Super.Tariffs;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class BatchOrganizationUnitLookupTableDto
    {
        public long Id { get; set; }

        public string DisplayName { get; set; }

        public BatchColor BatchColor { get; set; }
    }
}
