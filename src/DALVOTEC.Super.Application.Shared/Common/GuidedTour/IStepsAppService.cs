/*
 * Declares the ABP application service contract for guided-tour steps: paged listing, view and
 * edit loads, create-or-edit, a separate reorder call, deletion, Excel export, and a paged lookup
 * of tours to attach a step to.
 */
using Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.GuidedTour.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.GuidedTour
{
    public interface IStepsAppService : IApplicationService
    {
        Task<PagedResultDto<GetStepForViewDto>> GetAll(GetAllStepsInput input);

        Task<GetStepForViewDto> GetStepForView(Guid id);

        /// <summary>
        /// Takes the id wrapped in EntityDto&lt;Guid&gt;, whereas GetStepForView takes a bare Guid.
        /// </summary>
        Task<GetStepForEditOutput> GetStepForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditStepDto input);

        Task UpdateStepOrder(EditStepOrderDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetStepsToExcel(GetAllStepsForExcelInput input);

        Task<PagedResultDto<StepTourLookupTableDto>> GetAllTourForLookupTable(GetAllForLookupTableInput input);

    }
}
