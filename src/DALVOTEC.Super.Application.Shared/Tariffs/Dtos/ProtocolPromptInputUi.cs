/*
 * Pairs a protocol popup with a transaction line under one Guid Id, so both travel together.
 */
using Abp.Application.Services.Dto;
using DALVOTEC.Super.Transactions.Dtos;
using System;

namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class ProtocolPromptInputUi : EntityDto<Guid>
    {
        public ProtocolPopupDto ProtocolPopupDto { get; set; }
        public AddTransactionLineDto AddTransactionLineDto { get; set; }
    }
}
