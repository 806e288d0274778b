/*
 * Holds the editable fields of an application language; Name is required, and both Name and Icon
 * are capped at 128 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dto
{
    public class ApplicationLanguageEditDto
    {
        /// <summary>
        /// The nullable Id carries no attribute, so it can be left null.
        /// </summary>
        public virtual int? Id { get; set; }

        [Required]
        [StringLength(128)]
        public virtual string Name { get; set; }

        [StringLength(128)]
        public virtual string Icon { get; set; }
        
        public bool IsEnabled { get; set; }
        
        public virtual string Iso639Code { get; set; }

        public virtual string CultureCode { get; set; }
    }
}
