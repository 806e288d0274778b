/*
 * Stock order edit output with decimal estimated totals excluding and including VAT, and the VAT
 * amount.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockOrderForEditOutput
    {
        public CreateOrEditStockOrderDto StockOrder { get; set; }

        public decimal EstimatedTotalExclVat { get; set; }

        public decimal Vat { get; set; }

        public decimal EstimatedTotalInclVat { get; set; }
    }
}
