/*
 * Declares a public enum that names no values; its default is still 0.
 */
namespace DALVOTEC.Super.Transactions
{
    public enum DebtAgeCategoryEnum
    {
    }
}
