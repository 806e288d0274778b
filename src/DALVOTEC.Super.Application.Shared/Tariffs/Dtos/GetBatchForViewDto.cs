/*
 * Batch view that bundles stock, label and supplier name; the stock appears both as a name and as
 * a full dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchForViewDto
    {
        public BatchDto Batch { get; set; }

        public string StockName { get; set; }

        public StockDto Stock { get; set; }


        public StockLabelDto StockLabel { get; set; }

        public string SupplierName { get; set; }

    }
}
