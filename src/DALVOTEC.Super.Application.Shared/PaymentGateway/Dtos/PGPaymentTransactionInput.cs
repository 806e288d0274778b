/*
 * Input for a payment-gateway transaction: enrolment number, main account and session, payment
 * status, an optional transaction id, a discriminator, per-semester fee lines, payment details as
 * text and a mobile number.
 */
using System.Collections.Generic;

namespace DALVOTEC.Super.PaymentGateway.Dtos
{
    public class PGPaymentTransactionInput
    {
        public long EnrollNo { get; set; }

        public int MainAccountId { get; set; }

        public int SessionId { get; set; }

        public string VpaymentStatus { get; set; }

        public long? MtransactionId { get; set; }

        public string Discriminator { get; set; }

        public List<PGRequestFee> SemesterDetails { get; set; }

        public string OnlinePaymentDetails { get; set; }

        public string MobileNo { get; set; }
    }
}
