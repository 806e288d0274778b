/*
 * Edit-form result that carries the supplier and, again at top level, banking details, contacts
 * and a ledger account, which the supplier DTO can also hold.
 */
using DALVOTEC.Super.Accounting.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class GetSupplierForEditOutput
    {
        public CreateOrEditSupplierDto Supplier { get; set; }

        public ICollection<BankingDetailsDto> BankingDetails { get; set; }

		public ICollection<ContactDto> Contacts { get; set; }

        public LedgerDto LedgerAccount { get; set; }
    }
}
