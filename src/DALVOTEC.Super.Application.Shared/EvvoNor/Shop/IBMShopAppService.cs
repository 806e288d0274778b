/*
 * Declares the shop product reads: a paged product list filtered by GetAllProductInput, and a
 * single product view by Guid. It has no write calls.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.EvvoNor.Shop.Dtos;
using System.Threading.Tasks;

namespace DALVOTEC.Super.EvvoNor.Shop
{
    public interface IBMShopAppService : IApplicationService 
    {
        Task<PagedResultDto<GetProductForViewDto>> GetAllProducts(GetAllProductInput input);

		Task<GetProductForViewDto> GetProductForView(Guid id);			
    }
}
