/*
 * Declares the asynchronous operations on the allowed values of dynamic parameters, each value
 * keyed by an Int32 id.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.DynamicEntityParameters.Dto;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.DynamicEntityParameters
{
    public interface IDynamicParameterValueAppService
    {
        Task<DynamicParameterValueDto> Get(Int32 id);
        /// <summary>
        /// EntityDto supplies a single Id, which selects the dynamic parameter whose values come
        /// back as an unpaged list.
        /// </summary>
        Task<ListResultDto<DynamicParameterValueDto>> GetAllValuesOfDynamicParameter(EntityDto input);
        Task Add(DynamicParameterValueDto dto);
        Task Update(DynamicParameterValueDto dto);
        Task Delete(Int32 id);
    }
}
