/*
 * Read view of a country with its codes, phone-number mask and display data, and its currencies
 * and languages as nested DTO collections.
 */
using DALVOTEC.Super.Localization.Dto;
using Abp.Application.Services.Dto;
using System.Collections.Generic;
using DALVOTEC.Super.Common.Dtos;

namespace DALVOTEC.Super.Localization.Dtos
{
    /// <summary>
    /// Inherits an int Id from EntityDto; both collections stay null unless they are set.
    /// </summary>
    public class CountryDto : EntityDto
    {
        public string Name { get; set; }

        public string Iso3Code { get; set; }

        public string Iso2Code { get; set; }

        public string PhonenumberMask { get; set; }

        public string DisplayName { get; set; }

        public string Icon { get; set; }

        public ICollection<CurrencyDto> Currencies { get; set; }
        
        public ICollection<ApplicationLanguageEditDto> Languages { get; set; }
    }
}
