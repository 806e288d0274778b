/*
 * Declares the contract for tags: paged listing, an edit fetch, a combined save, and delete. Its
 * plain EntityDto keys are int in ABP, unlike the Guid keys of the other services.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tags.Dtos;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tags
{
    public interface ITagsAppService : IApplicationService
    {
        Task<PagedResultDto<GetTagForViewDto>> GetAll(GetAllTagsInput input);

        /// <summary>
        /// In ABP, plain EntityDto means EntityDto&lt;int&gt;, so a tag id is an int.
        /// </summary>
        Task<GetTagForEditOutput> GetTagForEdit(EntityDto input);

        Task CreateOrEdit(CreateOrEditTagDto input);

        Task Delete(EntityDto input);

    }
}
