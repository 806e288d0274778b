/*
 * Returns a list of account balances together with one DateTime value for the whole set.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetAccountBalanceOutputDto
    {
        public List<AccountBalanceDto> AccountBalances { get; set; }

        public DateTime DateTime { get; set; }
    }
}
