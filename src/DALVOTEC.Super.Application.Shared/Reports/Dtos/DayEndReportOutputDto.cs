/*
 * Day-end report result: a paged list of open transactions plus cashup and negative-stock
 * summaries; it also inherits the paging and sorting request fields.
 */
using Abp.Application.Services.Dto;


namespace DALVOTEC.Super.Reports.Dtos
{
    public class DayEndReportOutputDto : PagedAndSortedResultRequestDto
    {

        public PagedResultDto<OpenTransactionOutputForReportDto> OpenTransactions { get; set; }

        public CashupOnClientSummaryDto CashupOnClientSummary { get; set; }

        public NegativeStockSummaryOutputDto NegativeStockSummary { get; set; }
    }

}
