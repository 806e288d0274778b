/*
 * Declares the stock-order operations, with orders keyed by Guid. GetStockOrderForView takes the
 * raw key while edit and delete wrap it in EntityDto<Guid>. CreateOrEdit serves both new and
 * existing orders, and export returns a FileDto.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockOrdersAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockOrderForViewDto>> GetAll(GetAllStockOrdersInput input);

        Task<GetStockOrderForViewDto> GetStockOrderForView(Guid id);

		Task<GetStockOrderForEditOutput> GetStockOrderForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockOrderDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetStockOrdersToExcel(GetAllStockOrdersForExcelInput input);

		
    }
}
