/*
 * Declares the symptom service: a paged, filtered list, a view read by Guid, an edit read by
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
    public interface ISymptomsAppService : IApplicationService 
    {
        Task<PagedResultDto<GetSymptomForViewDto>> GetAll(GetAllSymptomsInput input);

        Task<GetSymptomForViewDto> GetSymptomForView(Guid id);

		Task<GetSymptomForEditOutput> GetSymptomForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditSymptomDto input);

		Task Delete(EntityDto<Guid> input);

	}
}
