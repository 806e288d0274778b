/*
 * Declares the Stripe payment service: payment confirmation, a synchronous configuration read,
 * fetching a subscription payment and creating a payment session.
 */
using Abp.Application.Services;
using DALVOTEC.Super.MultiTenancy.Payments.Dto;
using DALVOTEC.Super.MultiTenancy.Payments.Stripe.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.MultiTenancy.Payments.Stripe
{
    public interface IStripePaymentAppService : IApplicationService
    {
        Task ConfirmPayment(StripeConfirmPaymentInput input);

        StripeConfigurationDto GetConfiguration();

        Task<SubscriptionPaymentDto> GetPaymentAsync(StripeGetPaymentInput input);

        /// <summary>
        /// Resolves to a string for the newly created payment session.
        /// </summary>
        Task<string> CreatePaymentSession(StripeCreatePaymentSessionInput input);
    }
}
