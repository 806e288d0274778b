/*
 * Declares the clinical record service. It has the shared list, view, edit, create-or-edit, delete
 * and Excel export calls, plus paged diagnosis and pet lookups. It also adds per-pet paging and
 * batch calls that read and write many records at once.
 */
using DALVOTEC.Super.Clinical.Dtos;
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Dto;
using System.Collections.Generic;

namespace DALVOTEC.Super.Clinical
{
    public interface IClinicalRecordsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetClinicalRecordForViewDto>> GetAll(GetAllClinicalRecordsInput input);

        Task<GetClinicalRecordForViewDto> GetClinicalRecordForView(Guid id);

		Task<GetClinicalRecordForEditOutput> GetClinicalRecordForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditClinicalRecordDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetClinicalRecordsToExcel(GetAllClinicalRecordsForExcelInput input);

		
		Task<PagedResultDto<ClinicalRecordDiagnosisLookupTableDto>> GetAllDiagnosisForLookupTable(GetAllForLookupTableInput input);
		
		Task<PagedResultDto<ClinicalRecordPetLookupTableDto>> GetAllPetForLookupTable(GetAllForLookupTableInput input);

		
		/// <summary>
		/// Returns the same GetClinicalRecordForViewDto page type as GetAll, but scoped by
		/// GetAllClinicalRecordsOfPetInput.
		/// </summary>
		Task<PagedResultDto<GetClinicalRecordForViewDto>> GetAllRecordsOfPet(GetAllClinicalRecordsOfPetInput input);

		/// <summary>
		/// Accepts many create-or-edit DTOs in one call and returns nothing, so the caller gets no
		/// per-item result or new Ids back.
		/// </summary>
		Task UpdateList(ICollection<CreateOrEditClinicalRecordDto> inputList);

		/// <summary>
		/// The batch counterpart of GetClinicalRecordForEdit: it takes a collection of bare Guids
		/// and returns a collection of edit outputs.
		/// </summary>
		Task<ICollection<GetClinicalRecordForEditOutput>> GetClinicalRecordListForEdit(ICollection<Guid> recordIds);
	}
}
