/*
 * Declares the stock-ideal-quantity operations, with records keyed by Guid: paged listing, an edit
 * load through EntityDto<Guid>, one create-or-update call and deletion, with no single-record view
 * or export.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockIdealQuantitiesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockIdealQuantityForViewDto>> GetAll(GetAllStockIdealQuantitiesInput input);

		Task<GetStockIdealQuantityForEditOutput> GetStockIdealQuantityForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditStockIdealQuantityDto input);

		Task Delete(EntityDto<Guid> input);

    }
}
