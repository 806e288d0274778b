/*
 * Wraps one editable banking details DTO as the result of a fetch for editing.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetBankingDetailsForEditOutput
{
    public CreateOrEditBankingDetailsDto BankingDetails { get; set; }
}
