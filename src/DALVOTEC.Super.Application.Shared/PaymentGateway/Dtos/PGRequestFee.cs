/*
 * One semester's fee request: its semester id, its amount and its late fee amount.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DALVOTEC.Super.PaymentGateway.Dtos
{
    public class PGRequestFee
    {
        public decimal latefeeamount { get; set; }

        public decimal amount { get; set; }

        public int semesterid { get; set; }
    }
}
