/*
 * One account's main balance, with separate pet mile and package credit balances.
 */
using System;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetSingleAccountBalancesDto
    {
        public Guid AccountId { get; set; }

        public decimal Balance { get; set; }

        public decimal PetMileBalance { get; set; }

        public decimal PackageCreditBalance { get; set; }
    }
}
