/*
 * A ListResultDto of languages that also carries the name of the default language.
 */
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dto
{
    public class GetLanguagesOutput : ListResultDto<ApplicationLanguageListDto>
    {
        public string DefaultLanguageName { get; set; }

        public GetLanguagesOutput()
        {

        }

        /// <summary>
        /// Passes the items to the ListResultDto base and stores the default name; the
        /// parameterless constructor leaves both at their defaults.
        /// </summary>
        public GetLanguagesOutput(IReadOnlyList<ApplicationLanguageListDto> items, string defaultLanguageName) : base(items)
        {
            DefaultLanguageName = defaultLanguageName;
        }
    }
}
