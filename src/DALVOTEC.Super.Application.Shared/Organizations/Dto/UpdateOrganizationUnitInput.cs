/*
 * Carries a unit id of at least 1 and a required display name of up to 128 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Organizations.Dto
{
    public class UpdateOrganizationUnitInput
    {
        [Range(1, long.MaxValue)]
        public long Id { get; set; }

        [Required]
        [StringLength(128)]
        public string DisplayName { get; set; }
    }
}
