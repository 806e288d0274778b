/*
 * Declares the ABP application service for employees, keyed by Guid. Unlike the CreateOrEdit
 * pattern of the neighbouring services, it splits writes into Create and Edit with separate DTOs.
 * It also offers paged listing, view and edit reads, delete, Excel export and four paged lookups
 * over users, employees, contacts and banking details.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.HR.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.HR
{
    
    public interface IEmployeesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetEmployeeForViewDto>> GetAll(GetAllEmployeesInput input);
        
        Task<GetEmployeeForViewDto> GetEmployeeForView(Guid id);
		
		Task<GetEmployeeForEditOutput> GetEmployeeForEdit(EntityDto<Guid> input);
		
		Task Create(CreateEmployeeDto input);
		
		Task Edit(EditEmployeeDto input);
		
		Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetEmployeesToExcel(GetAllEmployeesForExcelInput input);
		
		Task<PagedResultDto<EmployeeUserLookupTableDto>> GetAllUserForLookupTable(GetAllForLookupTableInput input);

		/// <summary>
		/// Looks up other employees, yielding EmployeeEmployeeLookupTableDto rows.
		/// </summary>
		Task<PagedResultDto<EmployeeEmployeeLookupTableDto>> GetAllEmployeeForLookupTable(GetAllForLookupTableInput input);

		Task<PagedResultDto<EmployeeContactLookupTableDto>> GetAllContactForLookupTable(GetAllForLookupTableInput input);

		Task<PagedResultDto<EmployeeBankingDetailsLookupTableDto>> GetAllBankingDetailsForLookupTable(GetAllForLookupTableInput input);
		
    }
}
