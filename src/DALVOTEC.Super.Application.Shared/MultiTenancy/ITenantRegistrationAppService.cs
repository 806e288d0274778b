/*
 * Declares the ABP application service for tenant sign-up: registering a tenant, listing editions
 * for selection, and fetching one edition by its int id.
 */
using Abp.Application.Services;
using DALVOTEC.Super.Editions.Dto;
using DALVOTEC.Super.MultiTenancy.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.MultiTenancy
{
    public interface ITenantRegistrationAppService : IApplicationService
    {
        Task<RegisterTenantOutput> RegisterTenant(RegisterTenantInput input);

        Task<EditionsSelectOutput> GetEditionsForSelect();

        Task<EditionSelectDto> GetEdition(int editionId);
    }
}
