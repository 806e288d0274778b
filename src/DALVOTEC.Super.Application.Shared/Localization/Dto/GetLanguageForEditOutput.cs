/*
 * Returns a language for editing together with combobox choices for its name and its flag.
 */
using System.Collections.Generic;
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Localization.Dto
{
    public class GetLanguageForEditOutput
    {
        public ApplicationLanguageEditDto Language { get; set; }

        public List<ComboboxItemDto> LanguageNames { get; set; }

        public List<ComboboxItemDto> Flags { get; set; }

        /// <summary>
        /// Starts both lists empty, so they are non-null until a caller replaces them.
        /// </summary>
        public GetLanguageForEditOutput()
        {
            LanguageNames = new List<ComboboxItemDto>();
            Flags = new List<ComboboxItemDto>();
        }
    }
}
