namespace DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway
{
    /// <summary>
    /// An empty transactionid means no transaction was created.
    /// </summary>
    public class PGTransactionResponseDto
    {
        public string transactionid { get; set; }
        public string scode { get; set; }
        public string schoolid { get; set; }
    }
}
