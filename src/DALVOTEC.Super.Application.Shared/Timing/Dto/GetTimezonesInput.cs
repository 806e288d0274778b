/*
 * Requests timezones, with the setting scope that supplies the default.
 */
using Abp.Configuration;

namespace DALVOTEC.Super.Timing.Dto
{
    public class GetTimezonesInput
    {
        public SettingScopes DefaultTimezoneScope { get; set; }
    }
}
