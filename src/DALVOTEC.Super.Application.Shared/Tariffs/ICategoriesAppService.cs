/*
 * Declares the tariff-category operations as an ABP application service, with categories keyed by
 * Guid. A caller pages through GetAll, loads one record with GetCategoryForEdit, and sends it back
 * through a single CreateOrEdit call that serves both new and existing records.
 */
using System;
using System.Threading.Tasks;
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Dto;

namespace DALVOTEC.Super.Tariffs
{
    public interface ICategoriesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetCategoryForViewDto>> GetAll(GetAllCategoriesInput input);

        Task<GetCategoryForEditOutput> GetCategoryForEdit(EntityDto<Guid> input);

        Task CreateOrEdit(CreateOrEditCategoryDto input);

        Task Delete(EntityDto<Guid> input);

        Task<FileDto> GetCategoriesToExcel(GetAllCategoriesForExcelInput input);

        Task ChangeActivationOfCategory(ChangeActivationOfCategoryDto input);

    }
}
