/*
 * Declares the PayPal payment service, which confirms a payment by its long id and PayPal order id
 * and reads the PayPal configuration synchronously.
 */
using Abp.Application.Services;
using DALVOTEC.Super.MultiTenancy.Payments.PayPal.Dto;
using System.Threading.Tasks;

namespace DALVOTEC.Super.MultiTenancy.Payments.PayPal
{
    public interface IPayPalPaymentAppService : IApplicationService
    {
        Task ConfirmPayment(long paymentId, string paypalOrderId);

        PayPalConfigurationDto GetConfiguration();
    }
}
