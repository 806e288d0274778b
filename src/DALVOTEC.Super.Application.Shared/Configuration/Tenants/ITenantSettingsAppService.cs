/*
 * Declares tenant settings operations: load and save all settings, and clear the tenant logo and
 * custom CSS.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using DALVOTEC.Super.Configuration.Tenants.Dto;

namespace DALVOTEC.Super.Configuration.Tenants
{
    public interface ITenantSettingsAppService : IApplicationService
    {
        Task<TenantSettingsEditDto> GetAllSettings();

        Task UpdateAllSettings(TenantSettingsEditDto input);

        Task ClearLogo();

        Task ClearCustomCss();
    }
}
