/*
 * Declares the contract for cancellation reasons, keyed by Guid: a paged listing, a view fetch, an
 * edit fetch, a combined save and a delete. The IApplicationService base lets ABP register
 * implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface ICancellationReasonsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetCancellationReasonForViewDto>> GetAll(GetAllCancellationReasonsInputDto input);

        /// <summary>
        /// Takes a bare Guid, while the edit and delete members wrap the key in
        /// EntityDto&lt;Guid&gt;, so callers build no DTO here.
        /// </summary>
        Task<GetCancellationReasonForViewDto> GetCancellationReasonForView(Guid id);

        Task<GetCancellationReasonForEditOutput> GetCancellationReasonEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditCancellationReasonDto input);

        Task Delete(EntityDto<Guid> input);

    }
}
