/*
 * Wraps a single LineItemInputDto as the input for one transaction line.
 */
namespace DALVOTEC.Super.Transactions.Dtos
{

    public class TransactionLineInputDto
    {
        public LineItemInputDto LineItemInputDto { get; set; }
    }
}
