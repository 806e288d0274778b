/*
 * Declares the transaction contract: starting a transaction, adding, editing and removing lines
 * (stock, barcode, protocol, supplier and journal lines), taking payments, moving it between open,
 * pending, issued and paid states, rounding cash amounts and closing it. Most mutating calls
 * return the updated TransactionDto, so the caller receives the new state in the reply. The
 * remaining members are queries: lookups, receipts, formatted invoices, cash-up and service sales
 * summaries, and account and stock histories.
 */
using Abp.Application.Services;
using Abp.Application.Services.Dto;
using Abp.Dependency;
using DALVOTEC.Super.Dto;
using DALVOTEC.Super.Tariffs.Dtos;
using DALVOTEC.Super.Transactions.Dtos;
using GetAllForLookupTableInput = DALVOTEC.Super.Transactions.Dtos.GetAllForLookupTableInput;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVOTEC.Super.Transactions
{
    /// <summary>
    /// The members take the implicit values 0, 1 and 2 in declared order, so reordering or
    /// inserting members changes any numeric value already stored or serialized.
    /// </summary>
    public enum JournalType
    {
        Credit,
        Debit,
        Voucher,
    }
    public interface ITransactionAppService : IApplicationService, ITransientDependency
    {
        Task<TransactionDto> GenerateStockOrder(Guid accountGuid);
        Task<PagedResultDto<OpenTransactionOutputDto>> GetOpenInvoicesOfClient(GetOpenInvoicesInputDto input);
        Task<CashupSummaryDto> GetCashupSummary(DateTime startDate, DateTime endDate, int? userId);
        Task<TransactionHistoryOfStockItemDto> GetSalesHistoryOfStockItem(StockSalesHistoryInputDto input);
        Task<PagedResultDto<GetTransactionForViewDto>> GetAll(GetAllTransactionsInputDto input);
        Task<GetTransactionForViewDto> GetTransactionForView(Guid id);
        Task<TransactionDto> GetTransactionForEdit(EntityDto<Guid> input);
        Task CreateOrEdit(CreateOrEditTransactionDto input);
        Task Delete(EntityDto<Guid> input);
        Task<FileDto> GetTransactionsToExcel(GetAllInvoicesForExcelInput input);
        Task<TransactionDto> AddTransactionLine(Guid transactionId, AddTransactionLineDto lineItemInput);
        Task<TransactionDto> AddTransactionProtocolLine(ProtocolPromptInputUi protocolPromptInputUi, Guid transactionId);
        /// <summary>
        /// Unlike the other line operations this returns no TransactionDto, so the caller must
        /// fetch the transaction again to see the edited line.
        /// </summary>
        Task EditTransactionLine(EditLineDto line);
        Task<TransactionDto> DeleteTransactionLine(Guid transactionId, Guid TransactionLineId);

        /// <summary>
        /// List form of AddTransactionLine: a single call adds every input and returns one
        /// TransactionDto rather than one per line.
        /// </summary>
        Task<TransactionDto> AddTransactionLines(Guid transactionId, List<AddTransactionLineDto> transactionLineInputs);
        Task<IEnumerable<AvailableTransactionLineItemsDto>> GetTransactionItemsForList(GetTransactionItemsForListInputDto input);

		Task<TransactionDto> StartTransaction(StartTransactionDto input);
        Task<PagedResultDto<GetAllTransactionListDto>> GetAllForList(GetAllTransactionsInputDto input);
		Task<ReceiptDto> GetReceipt(Guid id);
        Task<TransactionDto> AddItemFromBarCode(AddItemFromBarcodeInputDto input);
        Task<TransactionDto> AddPayment(AddPaymentDto payment);
		Task<TransactionDto> EditTransactionDescription(EditTransactionDescriptionDto input);

        Task<List<StockForTransactionDto>> GetAllStockForLookupTable(GetAllForLookupTableInput input);
        Task<TransactionDto> AddSupplierTransactionLine(AddSupplierTransactionLineDto supplierLineInput);
        Task<TransactionDto> EditSupplierTransaction();
        Task<BatchDto> AddBatchToSupplierTransaction(AddBatchToSupplierTransactionDto input);
        Task<TransactionDto> AddJournalEntry(Guid transactionId, AddJournalEntryDto journalEntry);
        Task<ServiceSaleSummaryDto> GetServiceSalesSummary(ServiceSalesSummaryInputDto input);
        Task<TransactionDto> SelectClientForTransaction(SelectClientForTransactionDto input);
        Task<PagedResultDto<SalesHistoryLinesDto>> GetSalesHistoryOfAccount(GetSalesHistoryInputDto input);
		Task<PagedResultDto<TransactionHistoryOutputDto>> GetTransactionHistoryOfAccount(TransactionHistoryInputDto input);
        Task<ICollection<LocationDto>> GetLocationsForLookup();
        /// <summary>
        /// shouldReturnTransaction defaults to true; C# binds default values at the call site from
        /// the declared type, so callers through this interface get this default whatever the
        /// implementation declares.
        /// </summary>
        Task<TransactionDto> CloseTransaction(Guid id, bool shouldReturnTransaction = true);
        /// <summary>
        /// These status setters return no data; SetAndGetTransactionToIssued is the issued form
        /// that also returns the transaction.
        /// </summary>
        Task SetTransactionToPending(Guid transactionId);
        Task SetTransactionToIssued(Guid transactionId);
        Task<TransactionDto> SetAndGetTransactionToIssued(Guid transactionId);
        Task<TransactionDto> RoundAmountForCashTransactions(Guid transactionId);
		Task SetTransactionToPaid(Guid transactionId);
        Task SetTransactionToOpen(Guid transactionId);
		Task<TransactionDto> UpdateTransactionLineQuantity(UpdateLineQuantityDto input);
		Task<TransactionDto> GetActiveTransaction();
		Task<GetTransactionSummaryOutputDto> GetTransactionSummary(GetTransactionSummaryInputDto input);
		Task<List<GetClientTransactionsPaymentsAndBalancesOutputDto>> GetClientTransactionsPaymentsAndBalances(GetClientTransactionsPaymentsAndBalancesInputDto input);
		Task<PagedResultDto<GetClientsForLookupDto>> GetClientsForLookup(GetClientsForLookupInputDto input);
		Task<List<GetBatchesForStockDto>> GetBatchesForStock(Guid stockId);
		Task<InvoiceFormatDto> GetFormattedInvoice(Guid transactionId);

		/// <summary>
		/// Reports its outcome as a bool instead of the updated transaction.
		/// </summary>
		Task<bool> UpdatePaymentMethod(UpdatePaymentInputDto input);
    }
}
