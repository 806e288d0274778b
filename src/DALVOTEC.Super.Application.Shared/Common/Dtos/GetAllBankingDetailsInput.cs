/*
 * Carries banking detail list filters on top of ABP's paged and sorted request. It adds the Excel
 * input's filters, a tenant id and a tenant-details flag.
 */
using Abp.Application.Services.Dto;

namespace DALVOTEC.Super.Common.Dtos;

public class GetAllBankingDetailsInput : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }

    public string BankNameFilter { get; set; }

    public string BranchNameFilter { get; set; }

    public string BranchCodeFilter { get; set; }

    public string AccountNumberFilter { get; set; }

    public string BeneficiaryFilter { get; set; }

    public int AccountTypeFilter { get; set; }

    /// <summary>
    /// TenantId is a non-nullable int, so it is 0 when a caller leaves it unset.
    /// </summary>
    public int TenantId { get; set; }

    public bool IsTenantsBankingDetails { get; set; }
}
