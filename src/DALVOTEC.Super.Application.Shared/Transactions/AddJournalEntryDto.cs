/*
 * Carries a journal entry to add: a description, a journal type, an amount and an optional link to
 * a line.
 */
using System;

namespace DALVOTEC.Super.Transactions
{
    public class AddJournalEntryDto
    {
        public string Description { get; set; }

        public JournalType JournalType { get; set; }

        public decimal Amount { get; set; }

        public Guid? AssociatedLineId { get; set; }
    }
}
