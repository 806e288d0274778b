/*
 * Declares the test type service: a paged, filtered list, a view read by Guid, an edit read by
 * EntityDto<Guid>, one create-or-edit command and delete, with no export call.
 */
using System;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Clinical.Dtos;
using DALVOTEC.Super.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Clinical
{
    public interface ITestTypesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetTestTypeForViewDto>> GetAll(GetAllTestTypesInput input);

        Task<GetTestTypeForViewDto> GetTestTypeForView(Guid id);

		Task<GetTestTypeForEditOutput> GetTestTypeForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditTestTypeDto input);

		Task Delete(EntityDto<Guid> input);

	}
}
