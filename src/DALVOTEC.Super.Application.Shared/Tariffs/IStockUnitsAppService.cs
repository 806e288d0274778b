/*
 * Declares the stock-unit operations, with units keyed by int. The non-generic EntityDto used by
 * edit and delete is ABP's int-keyed form, matching the int taken by GetStockUnitForView.
 */
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface IStockUnitsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetStockUnitForViewDto>> GetAll(GetAllStockUnitsInput input);

        Task<GetStockUnitForViewDto> GetStockUnitForView(int id);

		Task<GetStockUnitForEditOutput> GetStockUnitForEdit(EntityDto input);

		Task CreateOrEdit(CreateOrEditStockUnitDto input);

		Task Delete(EntityDto input);
    }
}
