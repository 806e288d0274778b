/*
 * View result. SupplierDto has no collections, so contacts, banking details, notes and ledger data
 * sit beside it, along with an order count that is 0 unless set.
 */
using DALVOTEC.Super.Accounting.Dtos;
using DALVOTEC.Super.Common.Dtos;
using System.Collections.Generic;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class GetSupplierForViewDto
    {
        public SupplierDto Supplier { get; set; }

        public ICollection<ContactDto> Contacts { get; set; }

        public ICollection<BankingDetailsDto> BankingDetails { get; set; }

        public ICollection<NoteDto> Notes { get; set; }

        public LedgerDto LedgerAccount { get; set; }

        public int CurrentOrderCount { get; set; }
    }
}
