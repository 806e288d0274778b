/*
 * Wraps one banking details read DTO as the result of a fetch for viewing.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetBankingDetailsForViewDto
{
    public BankingDetailsDto BankingDetails { get; set; }
}
