/*
 * Pairs a TransactionStatus with a TriggerAction. A same-named type in an enclosing namespace
 * would bind before the one from System.Transactions.
 */
using Abp.Application.Services.Dto;
using System;
using System.Transactions;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class TransactionTriggersDto : EntityDto<Guid>
    {
        public TransactionStatus TransactionStatus { get; set; }

        public TriggerAction Action { get; set; }
    }
}
