/*
 * Ledger lookup row; unlike the other supplier lookups, its Id is a Guid.
 */
using System;

namespace DALVOTEC.Super.Creditors.Dtos
{
    public class SupplierLedgerLookupTableDto
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
