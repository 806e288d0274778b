/*
 * Declares the contract for managing dynamic parameter definitions by Int32 id. It covers fetching
 * one or all, adding and updating from a DTO, deleting, and resolving an input type by name.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.UI.Inputs;
using DALVOTEC.Super.DynamicEntityParameters.Dto;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.DynamicEntityParameters
{
    public interface IDynamicParameterAppService
    {
        Task<DynamicParameterDto> Get(Int32 id);
        Task<ListResultDto<DynamicParameterDto>> GetAll();
        Task Add(DynamicParameterDto dto);
        Task Update(DynamicParameterDto dto);
        Task Delete(Int32 id);
        /// <summary>
        /// Synchronous, unlike the other members; it maps an input type name to an IInputType
        /// object.
        /// </summary>
        IInputType FindAllowedInputType(string name);


    }
}
