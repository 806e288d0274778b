/*
 * Declares the stock-label operations, with labels keyed by Guid. GetStockLabelForView takes the
 * raw key while edit and delete wrap it in EntityDto<Guid>. A single CreateOrEdit call covers new
 * and existing labels, and export returns a FileDto.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockLabelsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockLabelForViewDto>> GetAll(GetAllStockLabelsInput input);

        Task<GetStockLabelForViewDto> GetStockLabelForView(Guid id);

		Task<GetStockLabelForEditOutput> GetStockLabelForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockLabelDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetStockLabelsToExcel(GetAllStockLabelsForExcelInput input);
    }
}
