/*
 * Names one account and the list of transaction statuses whose transactions are to be counted.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Transactions.Dtos
{
    public class GetCountOfAccountTransactionsInputDto
    {
        public Guid AccountId { get; set; }
        public List<TransactionStatusCodeEnum> StatusesToGet { get; set; }
    }
}
