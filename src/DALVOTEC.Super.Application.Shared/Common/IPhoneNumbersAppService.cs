/*
 * Declares the ABP application service contract for phone numbers: paged listing, single view and
 * edit loads, create-or-edit, deletion and Excel export.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Common
{
    public interface IPhoneNumbersAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPhoneNumberForViewDto>> GetAll(GetAllPhoneNumbersInput input);

        Task<GetPhoneNumberForViewDto> GetPhoneNumberForView(Guid id);

		Task<GetPhoneNumberForEditOutput> GetPhoneNumberForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPhoneNumberDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPhoneNumbersToExcel(GetAllPhoneNumbersForExcelInput input);

	}
}
