/*
 * Declares the stock-order-item operations, with items keyed by long, so the view call takes a
 * long and edit and delete use EntityDto<long>. Alongside paged listing and create-or-update, it
 * pages stock lookup rows through the shared lookup input.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockOrderItemsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockOrderItemForViewDto>> GetAll(GetAllStockOrderItemsInput input);

        Task<GetStockOrderItemForViewDto> GetStockOrderItemForView(long id);

		Task<GetStockOrderItemForEditOutput> GetStockOrderItemForEdit(EntityDto<long> input);

		Task CreateOrEdit(CreateOrEditStockOrderItemDto input);

		Task Delete(EntityDto<long> input);

        Task<PagedResultDto<StockOrderItemStockLookupTableDto>> GetAllStockForLookupTable(
            GetAllForLookupTableInput input);
    }
}
