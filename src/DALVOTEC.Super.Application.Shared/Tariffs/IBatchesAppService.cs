/*
 * Declares the contract for stock batches, keyed by Guid: paged listing, view and edit fetches,
 * and a save that returns a string. It also covers delete, a date-window query for batches near
 * expiry, an Excel export, stock and organization-unit lookups, and an expiry write-off.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Authorization.Users.Dto;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Tariffs
{
    public interface IBatchesAppService : IApplicationService 
    {
        Task<PagedResultDto<GetBatchForViewDto>> GetAll(GetAllBatchesInput input);

		Task<GetBatchForViewDto> GetBatchForView(Guid id);

		Task<GetBatchForEditOutput> GetBatchForEdit(EntityDto<Guid> input);

		/// <summary>
		/// Returns a string result, unlike the Task-only saves in the other services, so callers
		/// receive a value from each save.
		/// </summary>
		Task<string> CreateOrEdit(CreateOrEditBatchDto input);

		Task Delete(EntityDto<Guid> input);

        /// <summary>
        /// Takes raw parameters instead of an input DTO: a start and end DateTime bound the window,
        /// and pageSize caps the page returned.
        /// </summary>
        Task<PagedResultDto<GetBatchForViewDto>> GetSoonToExpireBatches(DateTime startTime,DateTime endTime, int pageSize);
        Task<FileDto> GetBatchesToExcel(GetAllBatchesForExcelInput input);

        Task<PagedResultDto<BatchStockLookupTableDto>> GetAllStockForLookupTable(GetAllForLookupTableInput input);

        Task<PagedResultDto<BatchOrganizationUnitLookupTableDto>> GetAllOrganizationUnitForLookupTable(GetAllForLookupTableInput input);
        /// <summary>
        /// Returns a plain list of quantity-change DTOs, not a paged result.
        /// </summary>
        Task< List< BatchQuantityChangeDto>> WriteOffExpiredBatches(DateTime expiryDate);
    }
}
