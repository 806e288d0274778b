/*
 * Reports one account's balance along with its owner ids and a single owner name.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class AccountBalanceDto
    {
        public Guid AccountId { get; set; }

        public ICollection<Guid> AccountOwnerIds { get; set; }

        public string AccountOwnerName { get; set; }

        public decimal Balance { get; set; }
    }
}
