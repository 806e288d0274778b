/*
 * Transaction kinds are numbered from 1, so the default value 0 names no member.
 */
namespace DALVOTEC.Super.Transactions
{
    public enum TransactionTypeEnum
    {
        OrderInvoice = 1,
        PaymentAdvice = 2
    }
}
