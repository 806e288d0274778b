/*
 * Tenant invoice and statement texts: one message for a clear account, one per debt band named
 * 0_30 through 120Plus, a remittance advice display value, and the monthly statement email title
 * and day, all kept as strings.
 */
namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantInvoiceMessageEditDto
    {
        public string InvoiceMessageClear { get; set; }
        public string InvoiceMessageDebt0_30 { get; set; }
        public string InvoiceMessageDebt30_60 { get; set; }
        public string InvoiceMessageDebt60_90 { get; set; }
        public string InvoiceMessageDebt90_120 { get; set; }
        public string InvoiceMessageDebt120Plus { get; set; }
        public string InvoiceDisplayRemittanceAdvice { get; set; }
        public string EmailMonthlyStatementTitle { get; set; }
        public string EmailMonthlyStatementDay { get; set; }
    }
}
