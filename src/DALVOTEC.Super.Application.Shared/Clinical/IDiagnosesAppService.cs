/*
 * Declares the diagnosis service: a paged, filtered list, a view read by Guid, an edit read by
 * EntityDto<Guid>, one create-or-edit command, delete and an Excel export returned as a FileDto.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Clinical
{
    public interface IDiagnosesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetDiagnosisForViewDto>> GetAll(GetAllDiagnosesInput input);

        Task<GetDiagnosisForViewDto> GetDiagnosisForView(Guid id);

		Task<GetDiagnosisForEditOutput> GetDiagnosisForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditDiagnosisDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetDiagnosesToExcel(GetAllDiagnosesForExcelInput input);
	}
}
