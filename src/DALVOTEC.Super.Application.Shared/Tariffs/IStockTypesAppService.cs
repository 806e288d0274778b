/*
 * Declares the stock-type operations, with types keyed by Guid: paged listing, an edit load, one
 * create-or-update call, deletion and export to a FileDto, with no separate single-record view.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockTypeForViewDto>> GetAll(GetAllStockTypesInput input);

		Task<GetStockTypeForEditOutput> GetStockTypeForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockTypeDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetStockTypesToExcel(GetAllStockTypesForExcelInput input);

		
    }
}
