/*
 * A nullable flag, so a request may leave the recurring-payments condition unset instead of
 * forcing true or false.
 */
namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class GetActiveGatewaysInput
    {
        public bool? RecurringPaymentsEnabled { get; set; }
    }
}
