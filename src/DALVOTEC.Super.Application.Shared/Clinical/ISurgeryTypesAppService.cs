/*
 * Declares the surgery type service: a paged list, a view read by bare Guid, an edit read by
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
    public interface ISurgeryTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetSurgeryTypeForViewDto>> GetAll(GetAllSurgeryTypesInput input);

        Task<GetSurgeryTypeForViewDto> GetSurgeryTypeForView(Guid id);

		Task<GetSurgeryTypeForEditOutput> GetSurgeryTypeForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditSurgeryTypeDto input);

		Task Delete(EntityDto<Guid> input);
    }
}
