/*
 * Timezone combobox request carrying the setting scope for the default timezone and the currently
 * selected timezone id.
 */
using Abp.Configuration;

namespace DALVOTEC.Super.Timing.Dto
{
    public class GetTimezoneComboboxItemsInput
    {
        public SettingScopes DefaultTimezoneScope;

        public string SelectedTimezoneId { get; set; }
    }
}
