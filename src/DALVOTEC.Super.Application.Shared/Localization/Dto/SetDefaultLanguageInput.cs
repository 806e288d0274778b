/*
 * Names the language to set; it is required and at most 128 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dto
{
    public class SetDefaultLanguageInput
    {
        [Required]
        [StringLength(128)]
        public virtual string Name { get; set; }
    }
}
