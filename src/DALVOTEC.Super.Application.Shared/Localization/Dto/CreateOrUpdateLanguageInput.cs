/*
 * Wraps one language edit DTO; Required rejects input whose Language is null.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dto
{
    public class CreateOrUpdateLanguageInput
    {
        [Required]
        public ApplicationLanguageEditDto Language { get; set; }
    }
}
