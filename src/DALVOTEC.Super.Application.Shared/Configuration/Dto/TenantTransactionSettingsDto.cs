/*
 * Tenant transaction settings: rounding in cents as a double, end-of-transaction behaviour and a
 * vet card flag.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Configuration.Dto
{
    public class TenantTransactionSettingsDto
    {
        public double RoundingInCents { get; set; }

        /// <summary>
        /// Validation accepts only the underlying values 0, 1 and 2, so any other enum value fails
        /// with this message.
        /// </summary>
        [Range(0, 2, ConvertValueInInvariantCulture = true, ErrorMessage = "Enum value out of range Error")]
        public TransactionEndBehaviour EndTransactionBehaviour { get; set; }

        public bool IsVetCardRequired { get; set; }
    }
}
