/*
 * Input for creating or editing a country, with a nullable int Id and length limits on the code,
 * mask and icon fields.
 */
using System.Collections.Generic;
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;
using DALVOTEC.Super.Localization.Dto;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class CreateOrEditCountryDto : EntityDto<int?>
    {
        /// <summary>
        /// Name and DisplayName have no attributes, so any text or null passes validation.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// With MinimumLength 0 and no Required, null and "" both pass; only text longer than 3
        /// characters, such as "ABCD", fails.
        /// </summary>
        [StringLength(3, MinimumLength = 0)]
        public string Iso3Code { get; set; }

        /// <summary>
        /// Same rule with a limit of 2: "DE" passes and "DEU" fails.
        /// </summary>
        [StringLength(2, MinimumLength = 0)]
        public string Iso2Code { get; set; }

        [StringLength(10, MinimumLength = 0)]
        public string PhonenumberMask { get; set; }

        public string DisplayName { get; set; }

        [StringLength(128, MinimumLength = 0)]
        public string Icon { get; set; }

        /// <summary>
        /// Neither collection is validated or initialized, so both can be null.
        /// </summary>
        public ICollection<CurrencyDto> Currencies { get; set; }

        public ICollection<ApplicationLanguageEditDto> Languages { get; set; }

    }
}
