/*
 * Declares a line-item category enum whose sole member, Stock, has the value 0.
 */
namespace DALVOTEC.Super.Transactions
{
    public enum LineItemCategory
    {
        Stock
    }
}
