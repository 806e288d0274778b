/*
 * Input for a language-in-country record: a nullable int Id plus an ISO 639 code and a culture
 * code, with no validation attributes.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Localization.Dtos
{
    public class CreateOrEditLanguageInCountryDto : EntityDto<int?>
    {
        public string iso639Code { get; set; }

        public string CultureCode { get; set; }

    }
}
