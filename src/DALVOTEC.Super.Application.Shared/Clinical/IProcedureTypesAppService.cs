/*
 * Declares the procedure type service: a paged list, a view read by bare Guid, an edit read by
 * EntityDto<Guid>, one create-or-edit command and delete. It has no Excel export or lookup calls.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Clinical
{
    public interface IProcedureTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetProcedureTypeForViewDto>> GetAll(GetAllProcedureTypesInput input);

        Task<GetProcedureTypeForViewDto> GetProcedureTypeForView(Guid id);

		Task<GetProcedureTypeForEditOutput> GetProcedureTypeForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditProcedureTypeDto input);

		Task Delete(EntityDto<Guid> input);
    }
}
