/*
 * Declares the ABP application service contract for guided tours, covering listing, lookup by id
 * or title, editing, deletion and Excel export.
 */
using Abp.Application.Services;
using System;
using System.Threading.Tasks;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.GuidedTour.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Common.GuidedTour
{
    public interface IToursAppService : IApplicationService
    {
        Task<PagedResultDto<GetTourForViewDto>> GetAll(GetAllToursInput input);

        Task<GetTourForViewDto> GetTourByIdForView(Guid id);
        /// <summary>
        /// Finds a tour by title instead of Guid and returns the same view DTO as
        /// GetTourByIdForView.
        /// </summary>
        Task<GetTourForViewDto> GetTourByTitleForView(string title);
        Task<GetTourForEditOutput> GetTourForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditTourDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetToursToExcel(GetAllToursForExcelInput input);

    }
}
