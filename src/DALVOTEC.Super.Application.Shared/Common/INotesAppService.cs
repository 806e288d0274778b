/*
 * Declares the ABP application service contract for notes: paged listing, view and edit loads,
 * create-or-edit, deletion and Excel export.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
namespace DALVOTEC.Super.Common
{
    public interface INotesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetNoteForViewDto>> GetAll(GetAllNotesInput input);

        Task<GetNoteForViewDto> GetNoteForView(Guid id);

		Task<GetNoteForEditOutput> GetNoteForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditNoteDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetNotesToExcel(GetAllNotesForExcelInput input);

	}
}
