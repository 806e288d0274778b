/*
 * Declares the pet service. On top of the shared list, view, edit, create-or-edit, delete and
 * Excel export calls, it adds a breed lookup with its own input type, per-client and general pet
 * listings, an unpaged animal type list, an email command and a PDF export.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.ClientPatientManagement.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.ClientPatientManagement
{
    public interface IPetsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetPetForViewDto>> GetAll(GetAllPetsInput input);

        Task<GetPetForViewDto> GetPetForView(Guid id);

		Task<GetPetForEditOutput> GetPetForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditPetDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetPetsToExcel(GetAllPetsForExcelInput input);
		
		Task<PagedResultDto<PetBreedLookupTableDto>> GetAllBreedForLookupTable(GetAllBreedForLookupTableInputdto input);
        
        /// <summary>
        /// Both this call and GetAllPetsForLookup return pages of GetPetsOfClientOutputDto; they
        /// differ only in the input they accept.
        /// </summary>
        Task<PagedResultDto<GetPetsOfClientOutputDto>> GetAllPetsOfClient(GetPetsOfClientInputDto input);
        /// <summary>
        /// Returns an unpaged collection even though it takes the paged lookup input type.
        /// </summary>
        Task<System.Collections.Generic.ICollection<AnimalTypeDto>> GetAllAnimalTypeForLookup(GetAllForLookupTableInput input);
        Task<PagedResultDto<GetPetsOfClientOutputDto>> GetAllPetsForLookup(GetPetsForLookupInputDto input);
        /// <summary>
        /// Takes the recipient as a raw string with no DTO, and returns no result to the caller.
        /// </summary>
        Task SendEmail(string toAddress);
        /// <summary>
        /// Takes no filter, so the criteria for the PDF's content cannot come from the caller.
        /// </summary>
        Task<FileDto> GetAllPetsToPdf();
    }
}
