/*
 * Extends StockDto with price, selection and quantity figures for a transaction.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class StockForTransactionDto : StockDto
    {
        public decimal MinPrice { get; set; }

        public decimal MaxPrice { get; set; }

        /// <summary>
        /// Read-only and recomputed from Batches on every read, widening the int count to decimal.
        /// It throws NullReferenceException when Batches is null.
        /// </summary>
        public decimal BatchCount => Batches.Count;

        public decimal LatestPrice { get; set; }

        public bool MustSelectBatch { get; set; }

        public bool MustSelectLocation { get; set; }

        public decimal AvailableQuantity { get; set; }

        public int? QuantityPerPack { get; set; }
    }
}
