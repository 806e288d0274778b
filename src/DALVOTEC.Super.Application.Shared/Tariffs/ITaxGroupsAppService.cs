/*
 * Declares the tax-group operations, with groups keyed by Guid. The view call takes the raw key
 * while edit and delete wrap it in EntityDto<Guid>. One CreateOrEdit handles both new and existing
 * groups, and export returns a FileDto.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface ITaxGroupsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetTaxGroupForViewDto>> GetAll(GetAllTaxGroupsInput input);

        Task<GetTaxGroupForViewDto> GetTaxGroupForView(Guid id);

		Task<GetTaxGroupForEditOutput> GetTaxGroupForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditTaxGroupDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetTaxGroupsToExcel(GetAllTaxGroupsForExcelInput input);
    }
}
