/*
 * Identifies one text by language, source and key, and carries its new value; the three
 * identifiers are required and capped in length.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dto
{
    public class UpdateLanguageTextInput
    {
        [Required]
        [StringLength(128)]
        public string LanguageName { get; set; }

        [Required]
        [StringLength(128)]
        public string SourceName { get; set; }

        [Required]
        [StringLength(256)]
        public string Key { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets "" through while null still fails; the length is capped at
        /// 67,108,864 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(67108864)]
        public string Value { get; set; }
    }
}
