/*
 * Declares the remote contract for appointment reasons: a paged list, a fetch for editing, one
 * combined save, and delete by Guid key. The IApplicationService marker lets ABP register
 * implementations by convention.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Planner.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Planner
{
    public interface IAppointmentReasonsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetAppointmentReasonForViewDto>> GetAll(GetAllAppointmentReasonsInput input);

        Task<GetAppointmentReasonForEditOutput> GetAppointmentReasonForEdit(EntityDto<Guid> input);

        /// <summary>
        /// One member serves both creating and editing, so callers never choose between separate
        /// save calls.
        /// </summary>
        Task CreateOrEdit(CreateOrEditAppointmentReasonDto input);

        Task Delete(EntityDto<Guid> input);
    }
}
