/*
 * Carries an optional parent id and a required display name of at most 128 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class CreateOrganizationUnitInput
    {
        public long? ParentId { get; set; }

        [Required]
        [StringLength(128)]
        public string DisplayName { get; set; }
    }
}
