/*
 * Declares the asynchronous operations that attach dynamic parameters to entity types: a single
 * fetch by Int32 id, listing, and add, update and delete from EntityDynamicParameterDto.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.DynamicEntityParameters.Dto;
using DALVOTEC.Super.EntityDynamicParameters;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.DynamicEntityParameters
{
    public interface IEntityDynamicParameterAppService
    {
        Task<EntityDynamicParameterDto> Get(Int32 id);
        /// <summary>
        /// Filtered listing driven by EntityDynamicParameterGetAllInput, while GetAll below takes
        /// no input; both return an unpaged ListResultDto.
        /// </summary>
        Task<ListResultDto<EntityDynamicParameterDto>> GetAllParametersOfAnEntity(EntityDynamicParameterGetAllInput input);
        Task<ListResultDto<EntityDynamicParameterDto>> GetAll();
        Task Add(EntityDynamicParameterDto dto);
        Task Update(EntityDynamicParameterDto dto);
        Task Delete(Int32 id);
    }
}
