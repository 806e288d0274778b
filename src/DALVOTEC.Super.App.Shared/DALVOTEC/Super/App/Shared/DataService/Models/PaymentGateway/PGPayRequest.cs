using System;

namespace DALVOTEC.Super.App.Shared.DataService.Models.PaymentGateway
{
    /// <summary>
    /// What the portal's payment page is opened with: ToString() is its query string.
    /// </summary>
    public class PGPayRequest
    {
        public long transactionid { get; set; }
        public string schoolid { get; set; }
        public string scode { get; set; }
        public string schoolname { get; set; }

        public override string ToString()
        {
            return $"transactionid={transactionid}&schoolid={Uri.EscapeDataString(schoolid ?? string.Empty)}&scode={Uri.EscapeDataString(scode ?? string.Empty)}&schoolname={Uri.EscapeDataString(schoolname ?? string.Empty)}";
        }
    }
}
