/*
 * Carries banking detail filters for an export request: a general filter, one text filter per
 * field and an int account type filter, with no paging fields.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllBankingDetailsForExcelInput
{
    public string Filter { get; set; }

    public string BankNameFilter { get; set; }

    public string BranchNameFilter { get; set; }

    public string BranchCodeFilter { get; set; }

    public string AccountNumberFilter { get; set; }

    public string BeneficiaryFilter { get; set; }

    public int AccountTypeFilter { get; set; }
}
