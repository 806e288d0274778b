/*
 * Declares one asynchronous operation that takes no arguments, and its Task returns no result.
 */
using System.Threading.Tasks;

namespace DALVOTEC.Super.Payments
{
    public interface IPGTransactions
    {
        Task paymentrequest();
    }
}
