/*
 * Tenant bank details for editing; each string field is Required, so validation rejects null,
 * empty or whitespace-only values, while AccountType is a plain int with no check. All members are
 * virtual.
 */
using System.ComponentModel.DataAnnotations;

namespace DALVOTEC.Super.Configuration.Tenants.Dto
{
    public class TenantBankDetailsEditDto
    {
        [Required]
        public virtual string BankName { get; set; }
        [Required]
        public virtual string BranchName { get; set; }
        [Required]
        public virtual string BranchCode { get; set; }
        [Required]
        public virtual string AccountNumber { get; set; }
        [Required]
        public virtual string Beneficiary { get; set; }
        public virtual int AccountType { get; set; }
    }
}
