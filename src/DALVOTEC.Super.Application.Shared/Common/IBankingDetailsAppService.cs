/*
 * Declares the banking details service. Alongside the usual list, view, edit, create-or-edit,
 * delete and Excel export calls, it has three calls that work on banking details as they belong to
 * another entity: create, delete and mark as primary.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Common.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Common
{
    public interface IBankingDetailsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetBankingDetailsForViewDto>> GetAll(GetAllBankingDetailsInput input);

        Task<GetBankingDetailsForViewDto> GetBankingDetailsForView(Guid id);

		Task<GetBankingDetailsForEditOutput> GetBankingDetailsForEdit(EntityDto<Guid> input);

		/// <summary>
		/// The owning entity's Id is passed as a separate Guid, outside the DTO, so the same
		/// CreateOrEditBankingDetailsDto works for any owner.
		/// </summary>
		Task CreateForEntity(CreateOrEditBankingDetailsDto input, Guid entityGuid);

		/// <summary>
		/// Uses DeleteForEntityDto instead of EntityDto&lt;Guid&gt;, so the delete is framed by the
		/// owning entity and not just by the record Id.
		/// </summary>
		Task DeleteForEntity(DeleteForEntityDto input);

		Task SetAsPrimaryForEntity(SetAsPrimaryForEntityDto input);

		Task CreateOrEdit(CreateOrEditBankingDetailsDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetBankingDetailsToExcel(GetAllBankingDetailsForExcelInput input);
	}
}
