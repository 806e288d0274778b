/*
 * Declares the asynchronous contract for values stored against entity dynamic parameters. It
 * covers CRUD keyed by Int32 id, a filtered unpaged listing via GetAllInput, and a combined query.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.DynamicEntityParameters.Dto;
using DALVOTEC.Super.EntityDynamicParameterValues.Dto;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.DynamicEntityParameters
{
    public interface IEntityDynamicParameterValueAppService
    {
        Task<EntityDynamicParameterValueDto> Get(Int32 id);
        Task<ListResultDto<EntityDynamicParameterValueDto>> GetAll(GetAllInput input);
        Task Add(EntityDynamicParameterValueDto input);
        Task Update(EntityDynamicParameterValueDto input);
        Task Delete(Int32 id);
        /// <summary>
        /// Returns its own output DTO rather than a ListResultDto, and takes a dedicated input type
        /// instead of GetAllInput.
        /// </summary>
        Task<GetAllEntityDynamicParameterValuesOutput> GetAllEntityDynamicPropertyValues(GetAllEntityDynamicParameterValuesInput input);
    }
}
