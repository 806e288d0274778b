/*
 * Bundles cash-up results: per-client CashupOnClientDto rows, one more CashupOnClientDto for
 * combined totals, and a decimal total, under a Guid Id.
 */
using Abp.Application.Services.Dto;
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Reports.Dtos
{
    public class CashupOnClientSummaryDto : EntityDto<System.Guid>
    {
        public ICollection<CashupOnClientDto> ClientCashups { get; set; }

        public CashupOnClientDto CombinedTotalCashup { get; set; }

        public decimal Total { get; set; }
    }
}
