/*
 * Declares the ABP application service for business settings, keyed by Guid. It offers paged
 * listing, view and edit reads, CreateOrEdit, delete, and three paged lookups over markup
 * policies, banking details and organization units. Unlike the estimation, employee and
 * localization services, it declares no Excel export.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Organizations.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Organizations
{
    public interface IBusinessSettingsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetBusinessSettingForViewDto>> GetAll(GetAllBusinessSettingsInput input);
        Task<GetBusinessSettingForViewDto> GetBusinessSettingForView(Guid id);
		Task<GetBusinessSettingForEditOutput> GetBusinessSettingForEdit(EntityDto<Guid> input);
		Task CreateOrEdit(CreateOrEditBusinessSettingDto input);
		Task Delete(EntityDto<Guid> input);

		/// <summary>
		/// The three lookups share GetAllForLookupTableInput and differ only in their row DTO.
		/// </summary>
		Task<PagedResultDto<BusinessSettingMarkupPolicyLookupTableDto>> GetAllMarkupPolicyForLookupTable(GetAllForLookupTableInput input);

		Task<PagedResultDto<BusinessSettingBankingDetailsLookupTableDto>> GetAllBankingDetailsForLookupTable(GetAllForLookupTableInput input);

		Task<PagedResultDto<BusinessSettingOrganizationUnitLookupTableDto>> GetAllOrganizationUnitForLookupTable(GetAllForLookupTableInput input);

	}
}
