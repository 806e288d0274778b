/*
 * Declares timezone lookups as an ABP application service. GetTimezones wraps name-value pairs in
 * a ListResultDto, while GetTimezoneComboboxItems returns a bare list of combobox items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Timing.Dto;

namespace DALVOTEC.Super.Timing
{
    public interface ITimingAppService: IApplicationService
    {
        Task<ListResultDto<NameValueDto>> GetTimezones(GetTimezonesInput input);

        Task<List<ComboboxItemDto>> GetTimezoneComboboxItems(GetTimezoneComboboxItemsInput input);
    }
}
