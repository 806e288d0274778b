/*
 * Defaults for new accounts: stock and service rates as decimals, an interest rate kept as text,
 * an admin fee flag, and a postal code and town.
 */
namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantNewAccountDefaultsEditDto
    {
        public virtual decimal StockRate { get; set; }
        public virtual decimal ServiceRate { get; set; }
        public virtual string InterestRate { get; set; }
        public virtual bool ChargeAdminFees { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual string Town { get; set; }
    }
}
