/*
 * An input type for the negative-stock summary that has no members.
 */
namespace DALVOTEC.Super.Reports.Dtos
{
    public class NegativeStockSummaryInputDto
    {
    }
}
