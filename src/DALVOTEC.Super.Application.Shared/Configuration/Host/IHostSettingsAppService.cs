/*
 * Declares host settings operations: load all settings, save them as one DTO, and send a test
 * email.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using DALVOTEC.Super.Configuration.Host.Dto;

namespace DALVOTEC.Super.Configuration.Host
{
    public interface IHostSettingsAppService : IApplicationService
    {
        Task<HostSettingsEditDto> GetAllSettings();

        Task UpdateAllSettings(HostSettingsEditDto input);
        
        Task SendTestEmail(SendTestEmailInput input);
    }
}
