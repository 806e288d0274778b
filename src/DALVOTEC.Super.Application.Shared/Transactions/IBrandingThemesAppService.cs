/*
 * Declares the create, read, update and delete contract for branding themes, keyed by Guid, plus
 * an Excel export.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Transactions.Dtos;
using System;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Transactions
{
    public interface IBrandingThemesAppService: IApplicationService, ITransientDependency
    {
        Task<PagedResultDto<GetBrandingThemeForViewDto>> GetAll(GetAllBrandingThemesInput input);

        Task<GetBrandingThemeForViewDto> GetBrandingThemeForView(Guid id);

		Task<GetBrandingThemeForEditOutput> GetBrandingThemeForEdit(EntityDto<Guid> input);

		/// <summary>
		/// One DTO serves both create and update; only a Task comes back, so the stored theme must
		/// be read again.
		/// </summary>
		Task CreateOrEdit(CreateOrEditBrandingThemeDto input);

		Task Delete(EntityDto<Guid> input);

		Task<FileDto> GetBrandingThemesToExcel(GetAllBrandingThemesForExcelInput input);

    }
}
