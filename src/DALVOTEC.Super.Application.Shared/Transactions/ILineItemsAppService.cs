/*
 * Declares the basic Guid-keyed contract for line items: paged list, view, edit form,
 * create-or-edit and delete, with no export.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using DALVOTEC.Super.Transactions.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Transactions
{
    public interface ILineItemsAppService : IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetLineItemForViewDto>> GetAll(GetAllLineItemsInput input);

        Task<GetLineItemForViewDto> GetLineItemForView(Guid id);

		Task<GetLineItemForEditOutput> GetLineItemForEdit(EntityDto<Guid> input);

		Task CreateOrEdit(CreateOrEditLineItemDto input);

		Task Delete(EntityDto<Guid> input);

    }
}
