/*
 * Declares an ABP application service that turns recurring subscription payments off or on.
 */
using Abp.Application.Services;
using System.Threading.Tasks;

namespace DALVOTEC.Super.MultiTenancy
{
    public interface ISubscriptionAppService : IApplicationService
    {
        Task DisableRecurringPayments();

        Task EnableRecurringPayments();
    }
}
