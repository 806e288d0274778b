/*
 * Declares the address service: a paged, filtered list, a view read by bare Guid, an edit read by
 * EntityDto<Guid>, one create-or-edit command, delete by Id and an Excel export returned as a
 * FileDto.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Common
{
    public interface IAddressesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetAddressForViewDto>> GetAll(GetAllAddressesInput input);

        Task<GetAddressForViewDto> GetAddressForView(Guid id);

		Task<GetAddressForEditOutput> GetAddressForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditAddressDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetAddressesToExcel(GetAllAddressesForExcelInput input);
	}
}
