/*
 * Declares the service operations, with services keyed by Guid. It offers paged listing, view and
 * edit loads, a single create-or-update call, deletion, and export to a FileDto.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IServicesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetServiceForViewDto>> GetAll(GetAllServicesInput input);

        Task<GetServiceForViewDto> GetServiceForView(Guid id);

		Task<GetServiceForEditOutput> GetServiceForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditServiceDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetServicesToExcel(GetAllServicesForExcelInput input);

		
		/// <summary>
		/// Each lookup takes the shared GetAllForLookupTableInput and pages its own row type:
		/// categories, tax groups and organization units respectively.
		/// </summary>
		Task<PagedResultDto<ServiceCategoryLookupTableDto>> GetAllCategoryForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ServiceTaxGroupLookupTableDto>> GetAllTaxGroupForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ServiceOrganizationUnitLookupTableDto>> GetAllOrganizationUnitForLookupTable(GetAllForLookupTableInput input);
		
    }
}
